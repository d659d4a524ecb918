namespace PPCAdvancedSet2
{
    [System.Diagnostics.DebuggerNonUserCode]
    internal class MyStrings
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal MyStrings()
        {
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("PPCAdvancedSet2.MyStrings", typeof(MyStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string chkHideBorderLine
        {
            get
            {
                return ResourceManager.GetString("chkHideBorderLine", resourceCulture);
            }
        }

        internal static string CleartypeChk
        {
            get
            {
                return ResourceManager.GetString("CleartypeChk", resourceCulture);
            }
        }

        internal static string ResetMessage
        {
            get
            {
                return ResourceManager.GetString("ResetMessage", resourceCulture);
            }
        }

        internal static string ResetMessage2
        {
            get
            {
                return ResourceManager.GetString("ResetMessage2", resourceCulture);
            }
        }

        internal static string ResetMessageTitle
        {
            get
            {
                return ResourceManager.GetString("ResetMessageTitle", resourceCulture);
            }
        }
    }
}
