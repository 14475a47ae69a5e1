/*
 * Checks that the port picked in ComInterface's combo box is written to Setting.ini, restored when
 * the dialog reopens, and used by SettingControl for a download.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using GalnoTec;

static partial class Tests
{
    /// <summary>
    /// Reads a private instance field by reflection; a misspelled name makes GetField return null,
    /// and the call then throws.
    /// </summary>
    static object Field(object o, string name)
    {
        return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
    }

    // The port chosen in ComInterface is kept in Setting.ini in the form SettingControl reads.
    public static void PortChosenIsKeptAndReadBack()
    {
        UsePort();
        ComInterface com = new ComInterface();
        com.Show();
        ((ComboBox)Field(com, "cmbPort")).SelectedIndex = 2;
        com.Close();
        Runner.Check(File.ReadAllText("Setting.ini").Trim() == "Port:Com3", "Setting.ini holds " + File.ReadAllText("Setting.ini"));
        com = new ComInterface();
        com.Show();
        Runner.Check(((ComboBox)Field(com, "cmbPort")).SelectedIndex == 2, "reopened on Com3");
        com.Close();
        Runner.Check(new SettingControl().Down(Global.BarcodeType.BEEP), "download on the chosen port");
    }
}
