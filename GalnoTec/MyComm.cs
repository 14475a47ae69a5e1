using System;
using System.IO.Ports;

namespace GalnoTec
{
    /// <summary>
    /// Serial port of the test pad: port number Port opens "COM" + Port.
    /// </summary>
    public class MyComm
    {
        public int Port;
        private SerialPort serialPort;

        public MyComm(int nBaudRate, int nDataBit, int nParity, int nStopBit, int nTimeout)
        {
            serialPort = new SerialPort("COM1", nBaudRate, (Parity)nParity, nDataBit, (StopBits)nStopBit);
            serialPort.ReadTimeout = nTimeout;
        }

        public bool Open()
        {
            try
            {
                serialPort.PortName = "COM" + Port;
                serialPort.Open();
            }
            catch
            {
                return false;
            }
            return true;
        }

        public void Close()
        {
            serialPort.Close();
        }

        // What has arrived, at most nCount bytes; empty when nothing has.
        public byte[] Read(int nCount)
        {
            byte[] bytData = new byte[Math.Min(serialPort.BytesToRead, nCount)];
            if (bytData.Length == 0)
            {
                return bytData;
            }
            int nRead = serialPort.Read(bytData, 0, bytData.Length);
            Array.Resize(ref bytData, nRead);
            return bytData;
        }
    }
}
