/*
 * Drives Form1 through reflection to check three things: that Load shows the registry's settings,
 * that the first menu item writes them back, and that clicks and keys on its controls react as
 * named. The constructor clears the keys the form touches, so each test starts from a
 * missing-value registry. Each test opens a shown form, reads private fields through Get and calls
 * protected handlers through Raise. A message box the form shows blocks the action, so Answer
 * starts a timer beforehand that closes the box and records its title; Dispose disposes the latest
 * such timer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using PPCAdvancedSet2;
using Xunit;

// Runs under Xvfb with MONO_REGISTRY_PATH set to a folder of the run's own (see README).
public class Form1Tests : IDisposable
{
    /// <summary>
    /// Registry.SetValue and GetValue take a full key name with its root, so this prefix is put
    /// before each machine path.
    /// </summary>
    const string HKLM = @"HKEY_LOCAL_MACHINE\";
    const string IESettings = @"Software\Microsoft\Windows\CurrentVersion\Internet Settings";

    /// <summary>
    /// xUnit builds a new instance for each test, so this reset runs before every test; the false
    /// arguments let a key or value that is already gone pass without an error.
    /// </summary>
    public Form1Tests()
    {
        foreach (string key in new[] { "System", "Software", "ControlPanel" })
            Registry.LocalMachine.DeleteSubKeyTree(key, false);
        using (RegistryKey user = Registry.CurrentUser.CreateSubKey(IESettings))
            user.DeleteValue("MaxConnectionsPerServer", false);
    }

    /// <summary>
    /// Keeps the latest timer from Answer so Dispose can release it even if no box ever appeared.
    /// </summary>
    Timer answering;

    public void Dispose()
    {
        if (answering != null)
            answering.Dispose();
    }

    // Opens the window as Program does, shown so that its Load runs.
    static Form1 Open()
    {
        Form1 form = new Form1();
        form.Show();
        // Pumps pending messages so Load has finished before a test reads any field.
        Application.DoEvents();
        return form;
    }

    static T Get<T>(Form1 form, string field)
    {
        // A field name Form1 does not have makes GetField return null and this line throw, so
        // renamed controls fail here.
        return (T)typeof(Form1).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
    }

    static void Raise(Control control, string method, EventArgs e)
    {
        // Protected handlers such as OnClick run the form's own event handlers as user input
        // would.
        typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
    }

    static void Click(Form1 form, string checkBox)
    {
        // With AutoCheck on, OnClick flips Checked and then raises Click, unlike setting Checked
        // directly.
        Raise(Get<CheckBox>(form, checkBox), "OnClick", EventArgs.Empty);
    }

    // Answers the next message box with the given result and records its title.
    List<string> Answer(DialogResult result)
    {
        List<string> titles = new List<string>();
        // A forms timer ticks on the UI thread, and its ticks still arrive while a modal box runs
        // its own message loop.
        Timer timer = answering = new Timer { Interval = 50 };
        timer.Tick += delegate
        {
            // The first open form that is not Form1 is taken as the box; until one exists each
            // tick returns and tries again 50 ms later.
            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is Form1));
            if (box == null)
                return;
            // Stopping first answers a single box only, so a second box would stay open.
            timer.Stop();
            titles.Add(box.Text);
            // Setting DialogResult on a modal form closes it and becomes ShowDialog's return
            // value.
            box.DialogResult = result;
        };
        timer.Start();
        // The list is empty now and fills in during the action that follows.
        return titles;
    }

    // Values that differ from what a missing value reads as, then none at all.
    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void Start_ShowsTheRegistryValues(bool present)
    {
        if (present)
        {
            // 4 * 1024 * 1024 is 4194304 bytes, which the form is expected to show as index 3.
            Registry.SetValue(HKLM + @"System\GDI\GLYPHCACHE", "limit", 4 * 1024 * 1024);
            Registry.SetValue(HKLM + @"System\CurrentControlSet\Services\VxD\BIOS", "CPUPriority", 3);
            Registry.SetValue(@"HKEY_CURRENT_USER\" + IESettings, "MaxConnectionsPerServer", 10);
            Registry.LocalMachine.CreateSubKey(@"System\GDI\CLEARTYPE").Close();
            Registry.SetValue(HKLM + IESettings, "ClearTypeText", 1);
            Registry.SetValue(HKLM + @"Software\Microsoft\Today", "HidePluginSeparators", 1);
            Registry.SetValue(HKLM + @"ControlPanel\Buttons", "NoHardwareButtons", 0);
        }
        using (Form1 form = Open())
        {
            Assert.Equal(present ? 3 : 0, Get<ComboBox>(form, "FontCacheList").SelectedIndex);
            Assert.Equal(!present, Get<CheckBox>(form, "chkPriority").Checked);
            foreach (string box in new[] { "chkIEConnection", "chkClearType", "chkIECleartype", "chkHideBorderLine", "chkButtonSettings" })
                Assert.Equal(present, Get<CheckBox>(form, box).Checked);
            Assert.Equal(present, Get<Label>(form, "lblOther").Visible);
            Assert.Equal(present, Get<CheckBox>(form, "chkButtonSettings").Visible);
        }
    }

    // Each font cache size, and both states of every check box, are written and read back.
    [Theory]
    [InlineData(0, true)]
    [InlineData(1, false)]
    [InlineData(2, true)]
    [InlineData(3, false)]
    public void Apply_AnsweredNo_SavesTheSettingsThatANewWindowShows(int fontCache, bool on)
    {
        Registry.SetValue(HKLM + @"ControlPanel\Buttons", "NoHardwareButtons", 1);
        string[] boxes = { "chkPriority", "chkIEConnection", "chkClearType", "chkIECleartype", "chkHideBorderLine", "chkButtonSettings" };
        using (Form1 form = Open())
        {
            Get<ComboBox>(form, "FontCacheList").SelectedIndex = fontCache;
            foreach (string box in boxes)
                Get<CheckBox>(form, box).Checked = on;
            // Answer must run before PerformClick, which does not return until the box is closed.
            List<string> titles = Answer(DialogResult.No);
            Get<MenuItem>(form, "menuItem1").PerformClick();
            // Exactly one box appears, the reset question; answering No saves without resetting.
            Assert.Equal(new[] { new ResourceManager("PPCAdvancedSet2.MyStrings", typeof(Form1).Assembly).GetString("ResetMessageTitle") }, titles);
        }
        // The ClearType setting is stored as the existence of a key, not as a value.
        Assert.Equal(on, Registry.LocalMachine.OpenSubKey(@"System\GDI\CLEARTYPE") != null);
        using (Form1 form = Open())
        {
            Assert.Equal(fontCache, Get<ComboBox>(form, "FontCacheList").SelectedIndex);
            foreach (string box in boxes)
                Assert.Equal(on, Get<CheckBox>(form, box).Checked);
        }
    }

    [DllImport("libc")]
    static extern int dup(int fd);

    [DllImport("libc")]
    static extern int dup2(int fd, int fd2);

    [Fact]
    public void Apply_AnsweredYes_SavesAndResetsThroughTheDeviceLibrary()
    {
        string output = Path.GetTempFileName();
        using (Form1 form = Open())
        {
            List<string> titles = Answer(DialogResult.Yes);
            // The device library's stand-in prints its call on the process's standard output.
            int saved = dup(1);
            using (FileStream file = File.OpenWrite(output))
            {
                // Points descriptor 1 at the temporary file, so the library's line lands there
                // during the click.
                dup2((int)file.SafeFileHandle.DangerousGetHandle(), 1);
                Get<MenuItem>(form, "menuItem1").PerformClick();
                // Restored before the file is closed, so later output does not go to a closed
                // descriptor.
                dup2(saved, 1);
            }
            Assert.Single(titles);
        }
        Assert.Contains("KernelIoControl(0x0101003C", File.ReadAllText(output));
        // The Yes path saves too: with no value the priority box loads checked, and a checked box
        // is saved as 1.
        Assert.Equal(1, Registry.GetValue(HKLM + @"System\CurrentControlSet\Services\VxD\BIOS", "CPUPriority", null));
    }

    [Fact]
    public void Exit_ClosesTheWindow()
    {
        Form1 form = Open();
        Get<MenuItem>(form, "menuItem2").PerformClick();
        Application.DoEvents();
        Assert.True(form.IsDisposed);
        // Exit writes nothing, so the key cleared by the constructor is still missing.
        Assert.Null(Registry.LocalMachine.OpenSubKey(@"System\GDI\GLYPHCACHE"));
    }

    // Unchecking removes the key; where it is already gone, a message says so and the box is checked again.
    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void ClearTypeUnchecked_RemovesTheKey(bool removable)
    {
        Registry.LocalMachine.CreateSubKey(@"System\GDI\CLEARTYPE").Close();
        using (Form1 form = Open())
        {
            // The key existed at load, so the box starts checked; deleting it now leaves nothing
            // for the form's removal to find.
            if (!removable)
                Registry.LocalMachine.DeleteSubKey(@"System\GDI\CLEARTYPE");
            List<string> titles = Answer(DialogResult.OK);
            Click(form, "chkClearType");
            // A message appears only when the key was already gone.
            Assert.Equal(removable ? 0 : 1, titles.Count);
            Assert.Equal(!removable, Get<CheckBox>(form, "chkClearType").Checked);
        }
        Assert.Null(Registry.LocalMachine.OpenSubKey(@"System\GDI\CLEARTYPE"));
    }

    [Fact]
    public void TodayLinesChecked_ShowsTheNotice()
    {
        using (Form1 form = Open())
        {
            List<string> titles = Answer(DialogResult.OK);
            // Checking the box shows a notice once and leaves it checked.
            Click(form, "chkHideBorderLine");
            Assert.Single(titles);
            Assert.True(Get<CheckBox>(form, "chkHideBorderLine").Checked);
        }
    }

    [Fact]
    public void FontCacheArrowKey_MovesFocusOnlyWhileTheListIsClosed()
    {
        using (Form1 form = Open())
        {
            ComboBox list = Get<ComboBox>(form, "FontCacheList");
            CheckBox priority = Get<CheckBox>(form, "chkPriority");
            list.Focus();
            KeyEventArgs down = new KeyEventArgs(Keys.Down);
            // With the list closed, Down is handled and focus moves to the priority box.
            Raise(list, "OnKeyDown", down);
            Assert.True(down.Handled);
            Assert.Same(priority, form.ActiveControl);

            list.Focus();
            // Return is expected to open the list, after which Down is left unhandled for the list
            // and focus stays there.
            Raise(list, "OnKeyDown", new KeyEventArgs(Keys.Return));
            down = new KeyEventArgs(Keys.Down);
            Raise(list, "OnKeyDown", down);
            Assert.False(down.Handled);
            Assert.Same(list, form.ActiveControl);
        }
    }
}
