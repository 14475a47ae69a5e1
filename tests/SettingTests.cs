using System;
using System.IO;
using GalnoTec;

static partial class Tests
{
    // The scanner stand-in on Com1, as ComInterface stores it.
    static void UsePort()
    {
        string dir = Path.Combine(Path.GetTempPath(), "scm-tests");
        Directory.CreateDirectory(dir);
        Environment.CurrentDirectory = dir;
        File.WriteAllText("Setting.ini", "Port:Com1\n");
    }

    public static void DownUpResetRoundTrip()
    {
        UsePort();
        SettingControl setting = new SettingControl();
        SettingMode.m_UPCA.nMaximum = 20;
        SettingMode.m_UPCA.strCodeID = "Q";
        Runner.Check(setting.Down(Global.BarcodeType.UPCA), "down");
        SettingMode.m_UPCA.nMaximum = 5;
        SettingMode.m_UPCA.strCodeID = "A";
        Runner.Check(setting.Up(Global.BarcodeType.UPCA), "up");
        Runner.Check(SettingMode.m_UPCA.nMaximum == 20 && SettingMode.m_UPCA.strCodeID == "Q", "read back");
        Runner.Check(setting.ResetScanner(), "reset");
        SettingMode.m_UPCA.nMaximum = 7;
        setting.Up(Global.BarcodeType.UPCA);
        Runner.Check(SettingMode.m_UPCA.nMaximum == 7, "reset forgets what was written");
    }
}
