/*
 * A device settings form that loads several registry values into check boxes and a combo box, then
 * writes them back when the first menu item is chosen. LoadStatus maps each stored value to a
 * control state, and setStatus maps each control state back to a fixed value through setdword,
 * which keeps the message of a failed write in saveError. menuItem1_Click clears saveError, saves,
 * and only after a clean save offers a soft reset through KernelIoControl with a HAL control code
 * built by CTL_CODE. getdword returns -1 for any read failure, and that -1 also decides whether
 * the hardware-button option is shown at all.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.Drawing;
using Microsoft.Win32;
using System.Runtime.InteropServices;

//アプリケーションのメインエントリポイントを定義します。
namespace PPCAdvancedSet2
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメインエントリポイントです。
        /// </summary>
        [MTAThread]
        static void Main()
        {
            // Runs the form's message loop on an MTA thread; it returns once the form closes or
            // Application.Exit is called.
            Application.Run(new Form1());
        }
    }

    public class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// These three constants are the fields that CTL_CODE packs into the reset control code.
        /// </summary>
        public const uint FILE_DEVICE_HAL = 0x00000101;
        public const uint METHOD_BUFFERED = 0;
        public const uint FILE_ANY_ACCESS = 0;
        /// <summary>
        /// Here it is called only with a reset code and no input or output buffers, so the byte
        /// count it returns is not used.
        /// </summary>
        [DllImport("Coredll.dll")]
        public static extern uint KernelIoControl(uint dwIoControlCode, IntPtr lpInBuf, uint nInBufSize,
                                              IntPtr lpOutBuf, uint nOutBufSize, ref uint lpBytesReturned);

        /// <summary>
        /// reference broadcasts this message to every top-level window after changing a Today
        /// setting, so they can pick up the change.
        /// </summary>
        const int WM_WININICHANGE = 0x001A;
        const int HWND_BROADCAST = 0xffff;

        [DllImport("coredll.dll")]
        static extern int SendMessage(IntPtr hWnd, uint msg, int wParam, int lParam);

        //CTL_CODEマクロと同じ働きをします。
        private static uint CTL_CODE(uint DeviceType, uint Function, uint Method, uint Access)
        {
            // Example for the reset code: (0x101 << 16) | (0 << 14) | (15 << 2) | 0 = 0x01010000 |
            // 0x3C = 0x0101003C.
            return (DeviceType << 16) | (Access << 14) | (Function << 2) | Method;
        }
        /// <summary>
        /// Changed only by Return in FontCacheList_KeyDown, so it follows Return presses rather
        /// than reading the list's real open state.
        /// </summary>
        private bool bComboDrop;
        /// <summary>
        /// Holds the message of the last failed setdword. Each failure overwrites it, so after
        /// several failures only the last one is shown.
        /// </summary>
        private string saveError;
        //SOFTRESETコードを呼び出す
        private static uint ResetPocketPC()
        {
            uint BytesReturned = 0;
            // Builds the same code as menuItem1_Click and reference, and returns KernelIoControl's
            // result unchanged.
            uint IOCTL_RESET = CTL_CODE(FILE_DEVICE_HAL, 15, METHOD_BUFFERED, FILE_ANY_ACCESS);
            return KernelIoControl(
                IOCTL_RESET,
                IntPtr.Zero,
                0,
                IntPtr.Zero,
                0,
                ref BytesReturned
                );
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox FontCacheList;
        private System.Windows.Forms.CheckBox chkClearType;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.CheckBox chkIECleartype;
        private System.Windows.Forms.CheckBox chkPriority;
        private System.Windows.Forms.CheckBox chkIEConnection;
        private System.Windows.Forms.CheckBox chkHideBorderLine;
        private System.Windows.Forms.CheckBox chkButtonSettings;
        private System.Windows.Forms.Label lblPerformance;
        private System.Windows.Forms.Label lblVisual;
        private System.Windows.Forms.Label lblOther;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        /// <summary>
        /// Reads strings by name from the MyStrings resources without passing a culture, so the
        /// current UI culture picks the text.
        /// </summary>
        ResourceManager rm;

        public Form1()
            : base()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();

            // The base name has to match the embedded resource name, or every rm.GetString call
            // fails to find its string.
            rm = new ResourceManager("PPCAdvancedSet2.MyStrings", //ここで使用する名前空間は、既定の名前空間
                this.GetType().Assembly);
        }

        /// <summary>
        /// While the list is closed, arrow keys move focus to chkPriority instead of stepping
        /// through the font cache choices.
        /// </summary>
        private void FontCacheList_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Right:
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                    if (!bComboDrop)
                    {
                        // Marking the key handled keeps the combo box from also changing its
                        // selection on the same key.
                        e.Handled = true;
                        chkPriority.Focus();
                    }
                    break;
                case Keys.Return:
                    bComboDrop = !bComboDrop;
                    break;
            }
        }

        private void menuItem1_Click(object sender, System.EventArgs e)
        {
            // Settings are written before the restart prompt, so they are saved even when the user
            // answers No. A failed write is shown instead of the prompt.
            saveError = null;
            // The save runs first, so a failed write stops the flow before the reset question is
            // asked.
            setStatus();
            if (saveError != null)
            {
                MessageBox.Show(saveError);
                return;
            }
            // Button2 (No) is the default, so confirming without a deliberate choice does not
            // reset the device.
            if (MessageBox.Show(rm.GetString("ResetMessage") + "\n" + rm.GetString("ResetMessage2"), rm.GetString("ResetMessageTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                //CTL_CODEマクロと同様の働きをします。
                uint BytesReturned = 0;
                // The same code that ResetPocketPC builds; the call's return value is ignored.
                uint IOCTL_RESET = CTL_CODE(FILE_DEVICE_HAL, 15, METHOD_BUFFERED, FILE_ANY_ACCESS);
                KernelIoControl(
                    IOCTL_RESET,
                    IntPtr.Zero,
                    0,
                    IntPtr.Zero,
                    0,
                    ref BytesReturned
                );
            }
        }

        private void menuItem2_Click(object sender, System.EventArgs e)
        {
            // Exits without calling setStatus, so unsaved control changes are discarded.
            Application.Exit();
        }

        private void Form1_Load(object sender, System.EventArgs e)
        {
            LoadStatus();
        }
        private void LoadStatus()
        {
            int dw;

            //フォントキャッシュ
            dw = getdword(false, "System\\GDI\\GLYPHCACHE", "limit");
            // Example mappings: 8192 or a missing value (-1) gives index 0; exactly 1 MiB gives 1,
            // because the test is strictly greater; 2 MiB gives 2; 4 MiB gives 3. Each value that
            // setStatus writes reads back to the same index.
            if (dw > 2 * 1024 * 1024)
                FontCacheList.SelectedIndex = 3;
            else if (dw > 1 * 1024 * 1024)
                FontCacheList.SelectedIndex = 2;
            else if (dw > 16 * 1024)
                FontCacheList.SelectedIndex = 1;
            else
                FontCacheList.SelectedIndex = 0;

            //動作クロックを上げる
            dw = getdword(false, "System\\CurrentControlSet\\Services\\VxD\\BIOS", "CPUPriority");
            // setStatus writes 1 when checked and 3 when unchecked. A missing value (-1) is not
            // above 1, so it also shows as checked.
            if (dw > 1)
                chkPriority.Checked = false;
            else
                chkPriority.Checked = true;

            //IE Cache
            dw = getdword(true, "Software\\Microsoft\\Windows\\CurrentVersion\\Internet Settings", "MaxConnectionsPerServer");
            // setStatus writes 10 or 4, and anything of 9 or more counts as checked. A missing
            // value (-1) shows as unchecked.
            if (dw < 9)
                chkIEConnection.Checked = false;
            else
                chkIEConnection.Checked = true;

            //フォントの滑らか仕様(ClearType)
            RegistryKey reg = Registry.LocalMachine.OpenSubKey("System\\GDI\\CLEARTYPE", false);
            // Only whether the key exists matters here; no value inside it is read.
            if (reg == null)
                chkClearType.Checked = false;
            else
            {
                chkClearType.Checked = true;
                reg.Close();
            }

            //IEフォントのスムージング
            dw = this.getdword(false, "Software\\Microsoft\\Windows\\CurrentVersion\\Internet Settings", "ClearTypeText");
            // Only exactly 1 counts as on, so a missing value or any other number shows as
            // unchecked.
            if (dw != 1)
                chkIECleartype.Checked = false;
            else
                chkIECleartype.Checked = true;
            //今日画面のBorderの表示
            dw = this.getdword(false, "Software\\Microsoft\\Today", "HidePluginSeparators");
            if (dw != 1)
                chkHideBorderLine.Checked = false;
            else
                chkHideBorderLine.Checked = true;
            //ハードウェアボタン設定
            dw = this.getdword(false, "ControlPanel\\Buttons", "NoHardwareButtons");
            // -1 means the key or value could not be read, so the option and its heading are
            // hidden. setStatus re-reads the same value and skips the write in this case.
            if (dw == -1)
            {
                lblOther.Visible = false;
                chkButtonSettings.Visible = false;
            }
            else
            {
                lblOther.Visible = true;
                chkButtonSettings.Visible = true;
                // A stored 1 means the option is off and 0 means it is on, the reverse of the
                // box's checked state.
                if (dw == 0x1)
                    chkButtonSettings.Checked = false;
                else
                    chkButtonSettings.Checked = true;
            }
        }
        /// <summary>
        /// Every value is written through setdword, so no failure stops the later writes; saveError
        /// only records the last one.
        /// </summary>
        private void setStatus()
        {

            //動作クロックを上げる
            if (chkPriority.Checked)
                this.setdword(false, "System\\CurrentControlSet\\Services\\VxD\\BIOS", "CPUPriority", 0x01);
            else
                this.setdword(false, "System\\CurrentControlSet\\Services\\VxD\\BIOS", "CPUPriority", 0x03);

            //IE Cache
            if (chkIEConnection.Checked)
                this.setdword(true, "Software\\Microsoft\\Windows\\CurrentVersion\\Internet Settings", "MaxConnectionsPerServer", 0x0A);
            else
                this.setdword(true, "Software\\Microsoft\\Windows\\CurrentVersion\\Internet Settings", "MaxConnectionsPerServer", 0x04);

            //フォントの滑らか仕様(ClearType)
            if (chkClearType.Checked)
            {
                //@部分は、サブキーのデフォルト値
                this.setdword(false, "System\\GDI\\CLEARTYPE", "@", null);
                //メニューに表示
                this.setdword(false, "SOFTWARE\\Microsoft\\Shell", "NoClearType", 0);
                //有効
                this.setdword(false, "System\\GDI\\ClearTypeSettings", "OffOnRotation", 0);
            }
            else
            {
                // Any exception from the delete is ignored here, including the case where the key
                // is already absent.
                try
                {
                    Registry.LocalMachine.DeleteSubKey("System\\GDI\\CLEARTYPE");
                }
                catch
                { }
                //メニューに表示
                this.setdword(false, "SOFTWARE\\Microsoft\\Shell", "NoClearType", 1);
                //無効
                this.setdword(false, "System\\GDI\\ClearTypeSettings", "OffOnRotation", 1);
            }

            //IEのフォントのスムージング
            if (chkIECleartype.Checked)
                this.setdword(false, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Internet Settings", "ClearTypeText", 01);
            else
                this.setdword(false, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Internet Settings", "ClearTypeText", 00);
            //今日画面のBorderの表示
            if (chkHideBorderLine.Checked)
                this.setdword(false, "Software\\Microsoft\\Today", "HidePluginSeparators", 01);
            else
                this.setdword(false, "Software\\Microsoft\\Today", "HidePluginSeparators", 00);

            //IE入力候補
            this.setdword(false, "Software\\Microsoft\\Internet Explorer\\URL", "UrlSuffix", "co.jp;ne.jp;jp;com;org;net;info");
            // These two string values are written on every save, whatever the controls show.
            this.setdword(false, @"Software\Microsoft\Internet Explorer\URL", "UrlPrefix", "www");

            //ハードウェアボタン設定
            if (this.getdword(false, "ControlPanel\\Buttons", "NoHardwareButtons") != -1)
            {
                if (chkButtonSettings.Checked)
                    this.setdword(false, "ControlPanel\\Buttons", "NoHardwareButtons", 0);
                else
                    this.setdword(false, "ControlPanel\\Buttons", "NoHardwareButtons", 1);

            }

            // With no selection (index -1) no case matches and the cache limit is left unchanged.
            switch (FontCacheList.SelectedIndex)
            {
                case 0:
                    this.setdword(false, "System\\GDI\\GLYPHCACHE", "limit", 8192);
                    break;
                case 1:
                    this.setdword(false, "System\\GDI\\GLYPHCACHE", "limit", 1 * 1024 * 1024);
                    break;
                case 2:
                    this.setdword(false, "System\\GDI\\GLYPHCACHE", "limit", 2 * 1024 * 1024);
                    break;
                case 3:
                    this.setdword(false, "System\\GDI\\GLYPHCACHE", "limit", 4 * 1024 * 1024);
                    break;
            }
        }

        /// <summary>
        /// Any failure returns -1: a missing key leaves reg null, a missing value casts null to
        /// int, and a value that is not an int fails the cast. A stored -1 therefore cannot be told
        /// apart from a failure.
        /// </summary>
        private int getdword(bool bHKCU, string keyname, string dwordname)
        {
            RegistryKey reg = null;
            try
            {
                if (bHKCU)
                    reg = Registry.CurrentUser.OpenSubKey(keyname, false);
                else
                    reg = Registry.LocalMachine.OpenSubKey(keyname, false);
                return (int)reg.GetValue(dwordname);
            }
            catch
            {
                return -1;
            }
            finally
            {
                // The key is closed on every path, including when the cast throws.
                if (reg != null)
                    reg.Close();
            }
        }

        /// <summary>
        /// Opens the key for writing under the chosen hive and creates it when it does not exist;
        /// exceptions never escape and are left in saveError for the caller to check.
        /// </summary>
        private void setdword(bool bHKCU, string keyname, string dwordname, object value)
        {

            try
            {
                RegistryKey reg;
                if (bHKCU)
                    reg = Registry.CurrentUser.OpenSubKey(keyname, true);
                else
                    reg = Registry.LocalMachine.OpenSubKey(keyname, true);
                if (reg == null)
                    if (bHKCU)
                        reg = Registry.CurrentUser.CreateSubKey(keyname);
                    else
                        reg = Registry.LocalMachine.CreateSubKey(keyname);

                // A null value only makes sure the key exists. LoadStatus treats the key's
                // presence as "ClearType on", so this call is the whole effect.
                // The key is closed even when the write fails. Closing can write too, so its
                // failure is caught with the others.
                try
                {
                    if (value != null)
                        reg.SetValue(dwordname, value);
                }
                finally
                {
                    reg.Close();
                }
            }
            catch (Exception ex)
            {
                // Overwrites any earlier message, so the caller sees only the most recent failure.
                saveError = ex.Message;
            }
        }

        /// <summary>
        /// Reads the Today Skin path, keeps the part from its last backslash, and opens that name
        /// as a subkey of the Today key. For example, "a\\b" gives "\\b" and opens
        /// Software\\Microsoft\\Today\\b. It then deletes Color_CommandBar, broadcasts the change
        /// and offers a reset. Any failure, such as a path without a backslash where Substring(-1)
        /// throws, ends the method silently.
        /// </summary>
        private void reference()
        {
            RegistryKey reg = null;
            try
            {
                reg = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Today", false);
                string skin = (string)reg.GetValue("Skin");
                skin = skin.Substring(skin.LastIndexOf("\\"));
                reg.Close();
                reg = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Today" + skin,
                                                         true);
                reg.DeleteValue("Color_CommandBar");
                reg.Close();
                SendMessage((IntPtr)HWND_BROADCAST, WM_WININICHANGE, 242, 0);
                if (MessageBox.Show("完了しました.再起動しますか？", "再起動", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    //CTL_CODEマクロと同様の働きをします。
                    uint BytesReturned = 0;
                    uint IOCTL_RESET = CTL_CODE(FILE_DEVICE_HAL, 15, METHOD_BUFFERED, FILE_ANY_ACCESS);
                    KernelIoControl(
                        IOCTL_RESET,
                        IntPtr.Zero,
                        0,
                        IntPtr.Zero,
                        0,
                        ref BytesReturned
                    );
                }
            }
            catch
            {
            }
            finally
            {
                if (reg != null)
                    reg.Close();
            }
        }

        /// <summary>
        /// Unchecking deletes the key at once instead of waiting for the save. If the delete
        /// throws, a message is shown and the box is set back to checked, so it never shows off
        /// while the key is still there.
        /// </summary>
        private void chkClearType_Click(object sender, System.EventArgs e)
        {
            if (!chkClearType.Checked)
            {
                try
                {
                    Registry.LocalMachine.DeleteSubKey("System\\GDI\\CLEARTYPE");
                }
                catch
                {
                    MessageBox.Show(rm.GetString("CleartypeChk"));
                    chkClearType.Checked = true;
                }
            }
        }

        /// <summary>
        /// The message is shown only when the box becomes checked; unchecking is silent.
        /// </summary>
        private void chkHideBorderLine_Click(object sender, System.EventArgs e)
        {
            if (chkHideBorderLine.Checked)
            {
                MessageBox.Show(rm.GetString("chkHideBorderLine"));
            }
        }

        /// <summary>
        /// components is disposed only on an explicit Dispose and only when it was created; the
        /// base class then releases the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード *****
        /// <summary>
        /// Control text and layout come from the Form1 resources through ApplyResources. The four
        /// combo items are added in order, so their indices 0–3 are the cache levels that
        /// LoadStatus and setStatus use.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.FontCacheList = new System.Windows.Forms.ComboBox();
            this.chkClearType = new System.Windows.Forms.CheckBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.chkIECleartype = new System.Windows.Forms.CheckBox();
            this.chkPriority = new System.Windows.Forms.CheckBox();
            this.chkIEConnection = new System.Windows.Forms.CheckBox();
            this.chkHideBorderLine = new System.Windows.Forms.CheckBox();
            this.chkButtonSettings = new System.Windows.Forms.CheckBox();
            this.lblPerformance = new System.Windows.Forms.Label();
            this.lblVisual = new System.Windows.Forms.Label();
            this.lblOther = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.SuspendLayout();
            // 
            // FontCacheList
            // 
            resources.ApplyResources(this.FontCacheList, "FontCacheList");
            this.FontCacheList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.FontCacheList.ForeColor = System.Drawing.Color.Black;
            this.FontCacheList.Items.Add(resources.GetString("FontCacheList.Items"));
            this.FontCacheList.Items.Add(resources.GetString("FontCacheList.Items1"));
            this.FontCacheList.Items.Add(resources.GetString("FontCacheList.Items2"));
            this.FontCacheList.Items.Add(resources.GetString("FontCacheList.Items3"));
            this.FontCacheList.Name = "FontCacheList";
            this.FontCacheList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FontCacheList_KeyDown);
            // 
            // chkClearType
            // 
            resources.ApplyResources(this.chkClearType, "chkClearType");
            this.chkClearType.ForeColor = System.Drawing.Color.White;
            this.chkClearType.Name = "chkClearType";
            this.chkClearType.Click += new System.EventHandler(this.chkClearType_Click);
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            // 
            // chkIECleartype
            // 
            resources.ApplyResources(this.chkIECleartype, "chkIECleartype");
            this.chkIECleartype.ForeColor = System.Drawing.Color.White;
            this.chkIECleartype.Name = "chkIECleartype";
            // 
            // chkPriority
            // 
            resources.ApplyResources(this.chkPriority, "chkPriority");
            this.chkPriority.ForeColor = System.Drawing.Color.White;
            this.chkPriority.Name = "chkPriority";
            // 
            // chkIEConnection
            // 
            resources.ApplyResources(this.chkIEConnection, "chkIEConnection");
            this.chkIEConnection.ForeColor = System.Drawing.Color.White;
            this.chkIEConnection.Name = "chkIEConnection";
            // 
            // chkHideBorderLine
            // 
            resources.ApplyResources(this.chkHideBorderLine, "chkHideBorderLine");
            this.chkHideBorderLine.ForeColor = System.Drawing.Color.White;
            this.chkHideBorderLine.Name = "chkHideBorderLine";
            this.chkHideBorderLine.Click += new System.EventHandler(this.chkHideBorderLine_Click);
            // 
            // chkButtonSettings
            // 
            resources.ApplyResources(this.chkButtonSettings, "chkButtonSettings");
            this.chkButtonSettings.ForeColor = System.Drawing.Color.White;
            this.chkButtonSettings.Name = "chkButtonSettings";
            // 
            // lblPerformance
            // 
            resources.ApplyResources(this.lblPerformance, "lblPerformance");
            this.lblPerformance.ForeColor = System.Drawing.Color.Goldenrod;
            this.lblPerformance.Name = "lblPerformance";
            // 
            // lblVisual
            // 
            resources.ApplyResources(this.lblVisual, "lblVisual");
            this.lblVisual.ForeColor = System.Drawing.Color.Goldenrod;
            this.lblVisual.Name = "lblVisual";
            // 
            // lblOther
            // 
            resources.ApplyResources(this.lblOther, "lblOther");
            this.lblOther.ForeColor = System.Drawing.Color.Goldenrod;
            this.lblOther.Name = "lblOther";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Name = "label5";
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            this.mainMenu1.MenuItems.Add(this.menuItem2);
            // 
            // menuItem1
            // 
            resources.ApplyResources(this.menuItem1, "menuItem1");
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // menuItem2
            // 
            resources.ApplyResources(this.menuItem2, "menuItem2");
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblOther);
            this.Controls.Add(this.lblVisual);
            this.Controls.Add(this.lblPerformance);
            this.Controls.Add(this.chkButtonSettings);
            this.Controls.Add(this.chkHideBorderLine);
            this.Controls.Add(this.chkIEConnection);
            this.Controls.Add(this.chkPriority);
            this.Controls.Add(this.chkIECleartype);
            this.Controls.Add(this.chkClearType);
            this.Controls.Add(this.FontCacheList);
            this.ForeColor = System.Drawing.Color.White;
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.Name = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
