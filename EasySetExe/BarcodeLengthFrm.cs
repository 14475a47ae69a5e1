using System.Windows.Forms;

namespace EasySetExe
{
    /// <summary>
    /// Asks for a barcode length between nMin and nMax; Value is the number in decimal.
    /// </summary>
    public class BarcodeLengthFrm : Form
    {
        private NumericUpDown numLength = new NumericUpDown();

        public BarcodeLengthFrm(string strText, int nMin, int nMax)
        {
            Label lbText = new Label();
            lbText.Text = strText + " (" + nMin + " - " + nMax + ")";
            lbText.SetBounds(12, 12, 360, 20);
            numLength.Minimum = nMin;
            numLength.Maximum = nMax;
            numLength.SetBounds(12, 36, 100, 21);
            Compose1Frm.OkCancel(this, numLength, lbText);
        }

        public string Value
        {
            get { return numLength.Value.ToString(); }
        }
    }

    /// <summary>
    /// BarcodeLengthFrm for the lengths that the caller sends in two bytes.
    /// </summary>
    public class BarcodeLengthFrmEx : BarcodeLengthFrm
    {
        public BarcodeLengthFrmEx(string strText, int nMin, int nMax) : base(strText, nMin, nMax)
        {
        }
    }
}
