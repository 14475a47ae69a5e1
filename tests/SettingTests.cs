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

    // Download then Upload, as SCMMain's toolbar does: every group comes back as written, Code 39's
    // last field (offset 27) too; a reset forgets what was written.
    public static void DownUpLoadResetRoundTrip()
    {
        UsePort();
        SettingControl setting = new SettingControl();
        SettingMode.m_CODE39.bTransmission = true;
        SettingMode.m_UPCA.nMaximum = 20;
        SettingMode.m_UPCA.strCodeID = "Q";
        SettingMode.m_SCAN.bMultiScan = true;
        Runner.Check(setting.DownLoad(), "download");
        SettingMode.m_CODE39.bTransmission = false;
        SettingMode.m_UPCA.nMaximum = 5;
        SettingMode.m_UPCA.strCodeID = "A";
        SettingMode.m_SCAN.bMultiScan = false;
        Runner.Check(setting.UpLoad(), "upload");
        Runner.Check(SettingMode.m_SCAN.bMultiScan, "multi-scan read back");
        Runner.Check(SettingMode.m_CODE39.bTransmission, "Code 39 read back");
        Runner.Check(SettingMode.m_UPCA.nMaximum == 20 && SettingMode.m_UPCA.strCodeID == "Q", "UPC-A read back");
        Runner.Check(setting.ResetScanner(), "reset");
        SettingMode.m_UPCA.nMaximum = 7;
        setting.Up(Global.BarcodeType.UPCA);
        Runner.Check(SettingMode.m_UPCA.nMaximum == 7, "reset forgets what was written");
    }
}
