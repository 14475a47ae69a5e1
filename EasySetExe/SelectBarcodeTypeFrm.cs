using System.Windows.Forms;

namespace EasySetExe
{
    /// <summary>
    /// Chooses the barcode type a scenario applies to, from the symbologies of the option tree.
    /// BarcodeType is its name and Value its number in this list as two hex digits.
    /// </summary>
    public class SelectBarcodeTypeFrm : Form
    {
        private ComboBox cmbType = new ComboBox();

        public SelectBarcodeTypeFrm(string strText)
        {
            Label lbText = new Label();
            lbText.Text = strText;
            lbText.SetBounds(12, 12, 360, 20);
            cmbType.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbType.Items.AddRange(new object[] { "Aztec", "Codabar", "Codablock", "Code 11", "Code 128/GS1-128", "Code 39", "Code 93/Code 93i", "DataMatrix", "EAN/UPC", "GS1 DataBar(RSS)", "Interleaved 2 of 5", "Matrix 2 of 5", "MaxiCode", "MicroPDF417", "MSI Code", "PDF417", "Plessey Code", "QR Code", "Standard 2 of 5", "Telepen" });
            cmbType.SelectedIndex = 0;
            cmbType.SetBounds(12, 36, 360, 21);
            Compose1Frm.OkCancel(this, cmbType, lbText);
        }

        public string BarcodeType
        {
            get { return cmbType.Text; }
        }

        public string Value
        {
            get { return cmbType.SelectedIndex.ToString("X2"); }
        }
    }
}
