/*
 * Keeps a chosen serial port name in Setting.ini in the current directory. Loading lists the
 * names, reads the file's first line and selects the matching entry; closing writes the box's text
 * back. Both sides split the name on 'm' and keep a zero-based port number, or 255 for Auto and
 * 255.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace GalnoTec
{
	//声明类ComInterface
	public partial class ComInterface : Form
	{
		//声明变量settingMode
		private SettingMode settingMode = new SettingMode();
		//声明变量strFileName
		private string strFileName = System.Environment.CurrentDirectory + "\\Setting.ini";
		
		//声明函数ComInterface
		public ComInterface()
		{
			InitializeComponent();
		}

		//声明函数ComInterface_Load
		private void ComInterface_Load(object sender, EventArgs e)
		{
			string tempString;

			// Com1 to Com19 take indexes 0 to 18, so ComAuto lands at 19 and Com255 at 20, the
			// indexes used below.
			for (int i = 1; i <= 19; i++)
			{
				tempString = "Com" + i;
				cmbPort.Items.Add(tempString);
			}
			cmbPort.Items.Add("ComAuto");
			cmbPort.Items.Add("Com255");

			FileStream rwIni = null;
			StreamReader sRead = null;

			string movePort = null;
			try
			{
				rwIni = new FileStream(strFileName, FileMode.Open);
				sRead = new StreamReader(rwIni);
				//movePort
				// The line is "Port:Com5", as SettingControl and the test pad read it.
				movePort = sRead.ReadLine().Split('m')[1];
				if (movePort == "Auto")
				{
					settingMode.Port = 255;
					cmbPort.SelectedIndex = 19;
				}
				else if (movePort == "255")
				{
					settingMode.Port = 255;
					cmbPort.SelectedIndex = 20;
				}
				else
				{
					// Com5 gives 5, kept as 4, which is the index of Com5; a non-number or an
					// index past the list throws into the catch, which only closes the streams.
					settingMode.Port = Convert.ToInt32(movePort);
					settingMode.Port = settingMode.Port - 1;
					cmbPort.SelectedIndex = settingMode.Port;
				}

				sRead.Close();
				rwIni.Close();
			}
			catch
			{
				if (sRead != null)
				{
					sRead.Close();
				}
				if (rwIni != null)
				{
					rwIni.Close();
				}
			}
		}
		
		//声明函数ComInterface_FormClosed
		private void ComInterface_FormClosed(object sender, FormClosedEventArgs e)
		{
			string tempComPort = cmbPort.Text.Trim();
			if (tempComPort != null && tempComPort != "")
			{
				// "Com7" splits on 'm' into "Co" and "7". The line written is "Port:Com7", which
				// Load, SettingControl and the test pad read back.
				string[] tempString = tempComPort.Split('m');
				if (tempString.Length < 2)
				{
					return;
				}
				if (tempString[1] == "Auto")
				{
					settingMode.Port = 255;
				}
				else if (tempString[1] == "255")
				{
					settingMode.Port = 255;
				}
				else
				{
					int parsedPort;
					if (!int.TryParse(tempString[1], out parsedPort))
					{
						return;
					}
					settingMode.Port = parsedPort;
					settingMode.Port = settingMode.Port - 1;
				}
				// Create empties any existing file, so it ends up holding just this one line.
				FileStream rwIni = new FileStream(strFileName, FileMode.Create);
				StreamWriter sWrite = new StreamWriter(rwIni);
				sWrite.WriteLine("Port:" + tempComPort);

				sWrite.Close();
				rwIni.Close();
			}
		}
	}
}
