/*
 * Shows raw text received on a serial port in a list, newest first. On Load, Init reads five port
 * settings from Global.m_strFile, builds a MyComm and opens it; if that succeeds, a 200 ms timer
 * polls the port and inserts each chunk at the top of the list. The bOpen flag ties the parts
 * together: deactivating the form closes the port and stops polling, and a click on the list
 * reopens the same MyComm. OnClosed releases the port only while bOpen is still true.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.IO;

namespace GalnoTec
{
    public partial class Test : Form
    {
        private MyComm myComm;
        private bool bOpen;

        public Test()
        {
            InitializeComponent();

            GetLanguage();
        }

        #region Get Language

        private void GetLanguage()
        {
            Text = LOCALIZE.GET("Test");

            btnClearAll.Text = LOCALIZE.GET("ClearAll");
        }

        #endregion

        #region Initial

        /// <summary>
        /// Settings are read line by line in a fixed order: port, baud rate, parity, data bits and
        /// stop bits. A missing line keeps its default, and so does an unrecognised text value. Any
        /// exception, such as a missing file, a line without ':' or a non-numeric value, goes to
        /// the catch. The result is whether MyComm.Open succeeded.
        /// </summary>
        private bool Init()
        {
            string        strVal;
            string[]      strArray1;
            string[]      strArray2;

            int           iPort = 3;

            int           iBaudRate = 38400;
            int           iParity = 0;
            int           iDataBit = 8;
            int           iStopbit = 1;

            FileStream    fileStream = null;
            StreamReader  streamReader = null;

            try
            {
                fileStream = new FileStream(Global.m_strFile, FileMode.Open, FileAccess.Read);
                streamReader = new StreamReader(fileStream);

                //Read COMPORT
                strVal = null;
                strVal = streamReader.ReadLine();
                if (strVal != null)
                {
                    strArray1 = strVal.Split(new char[] { ':' });
                    // Only the text after the first ':' is used, and the port number is whatever
                    // follows the first 'm'. For example, "X:Com3" splits into "X" and "Com3",
                    // then into "Co" and "3", giving port 3.
                    strArray2 = strArray1[1].Split(new char[] { 'm' });
                    iPort = Convert.ToInt32(strArray2[1]);
                }

                //Read BAUDRATE
                strVal = null;
                strVal = streamReader.ReadLine();
                if (strVal != null)
                {
                    strArray1 = strVal.Split(new char[] { ':' });
                    iBaudRate = Convert.ToInt32(strArray1[1]);
                }

                //Read PARITY
                strVal = null;
                strVal = streamReader.ReadLine();
                if (strVal != null)
                {
                    strArray1 = strVal.Split(new char[] { ':' });
                    // Parity is mapped to 0, 1 or 2 for None, Odd and Even. Any other value leaves
                    // the default of 0.
                    if (strArray1[1] == "None") iParity = 0;
                    else if (strArray1[1] == "Odd") iParity = 1;
                    else if (strArray1[1] == "Even") iParity = 2;
                }

                //Read DATA_BITS
                strVal = null;
                strVal = streamReader.ReadLine();
                if (strVal != null)
                {
                    strArray1 = strVal.Split(new char[] { ':' });
                    if (strArray1[1] == "8 bit") iDataBit = 8;
                    else if (strArray1[1] == "7 bit") iDataBit = 7;
                }

                //Read STOP_BITS
                strVal = null;
                strVal = streamReader.ReadLine();
                if (strVal != null)
                {
                    strArray1 = strVal.Split(new char[] { ':' });
                    if (strArray1[1] == "1 bit") iStopbit = 1;
                    else if (strArray1[1] == "2 bit") iStopbit = 2;
                }

                streamReader.Close();
                fileStream.Close();

                myComm = new MyComm(iBaudRate, iDataBit, iParity, iStopbit, 100);

                myComm.Port = iPort;

                return myComm.Open();
            }

            catch
            {
                if (streamReader != null) streamReader.Close();
                if (fileStream != null) fileStream.Close();

                MessageBox.Show("Please set comport parameters.","Error");

                // The close is posted rather than called directly, so the form shuts down after
                // the Load handler has returned.
                this.BeginInvoke(new MethodInvoker(this.Close));

                return false;
            }
        }

        #endregion

        private void Test_Load(object sender, EventArgs e)
        {
            bOpen = Init();
            // The timer runs only when the port opened, because the Tick handler reads from
            // myComm.
            if (bOpen) RecvDataTime.Start();
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            // This is skipped after a deactivation, since Test_Deactivate has already closed the
            // port and cleared bOpen.
            if (bOpen)
            {
                RecvDataTime.Stop();
                RecvDataTime.Dispose();
                myComm.Close();
            }
        }

        private void Test_Deactivate(object sender, EventArgs e)
        {
            // Leaving the form closes the port and stops polling. A later click on the list
            // reopens the port.
            if (bOpen)
            {
                myComm.Close();
                bOpen = false;
                RecvDataTime.Stop();
            }
        }

        private void RecvDataTime_Tick(object sender, EventArgs e)
        {
            byte[] bytData;

            // The handler reads at most 1024 bytes per 200 ms tick. An empty array means nothing
            // arrived, and no list entry is added.
            bytData = myComm.Read(1024);
            if (bytData.Length > 0)
            {
                // The bytes are decoded with the system's default code page, and the text is
                // inserted at index 0 so the newest chunk is on top.
                String strAscii = Encoding.Default.GetString(bytData);
                listBoxTest.Items.Insert(0, strAscii);
            }
        }

        private void listBoxTest_MouseClick(object sender, MouseEventArgs e)
        {
            // Re-Connect...
            if (!bOpen)
            {
                // The existing MyComm is reopened with the settings Init read, so the file is not
                // parsed again.
                bOpen = myComm.Open();
                if (bOpen) RecvDataTime.Start();
            }
        }

        private void btnClearAll_Click(object sender, EventArgs e)
        {
            if (listBoxTest.Items.Count > 0) listBoxTest.Items.Clear();
        }
        #region Just Reference!

        // Define a delegate type equivalent to "void DelegateMethod()".
        public delegate void Add();

        // Define an instance method that matches the signature.
        private void ThreadProc()
        {
            byte[] bytData;
            bytData = myComm.Read(1024);
            if (bytData.Length > 0)
            {
                String strAscii = Encoding.Default.GetString(bytData);
            }

            // When called off the UI thread, the method hands itself to the list box's thread
            // through Invoke. This is needed because the list box may only be changed on that
            // thread.
            if (this.listBoxTest.InvokeRequired)
            {
                Add ad = new Add(ThreadProc);
                this.listBoxTest.Invoke(ad);
            }
            else
            {
                String strAscii = Encoding.Default.GetString(bytData);
                listBoxTest.Items.Add(strAscii);
            }
        }

        #endregion
    }
}
