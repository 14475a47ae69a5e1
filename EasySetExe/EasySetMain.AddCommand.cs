/*
 * Builds device commands from dialog input and queues each one as a barcode. Each Select or Set
 * method shows a modal form and adds its value to the command string as a hex byte count with
 * digit pairs, the raw value, or a hex-formatted number. It also adds a label to the node text,
 * then passes both to Barcode with symbology 0. Barcode first splits any concatenated view back
 * apart and asks before adding a repeated command. It then draws the barcode at slot m_nCount and
 * appends text and command to m_TextList and m_CommandList, which grow in step with the count.
 */
using System;
using System.Resources;
using MSplitContainer;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using BarcodeLib;
using System.Collections.Generic;
namespace EasySetExe
{
	public partial class EasySetMain : System.Windows.Forms.Form
	{
        /// <summary>
        /// Every caller in this file passes 0 for nSymbology, which is forwarded unchanged to
        /// GenerateBarcode.
        /// </summary>
        private void Barcode(uint nSymbology, string strCmd, string strNodeText)
        {
            // A concatenated view is split back first, as a second press of its concatenate button
            // does: every stored command is drawn again as a separate barcode, before the new
            // command is added.
            if (m_bConcatenate)
            {
                Concatenate();
            }
            else if (m_bConcatenatePDF)
            {
                ConcatenatePDF();
            }

            {
                // The duplicate test is an exact match on the whole command string, so the same
                // setting with a different value counts as new; choosing Cancel adds nothing at
                // all.
                if (m_CommandList.Contains(strCmd))
                {
                    DialogResult result = MessageBox.Show("Command already exists - do you want to add it", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (result == DialogResult.OK)
                    {
                        {
                            // GenerateBarcode receives m_nCount before the increment, so the new
                            // barcode takes the next free slot. The two lists are appended in the
                            // same order, keeping index i in each list tied to barcode i.
                            GenerateBarcode(nSymbology, m_nCount, strNodeText, strCmd);
                            m_nCount++;
                            m_TextList.Add(strNodeText);
                            m_CommandList.Add(strCmd);
                        }
                    }
                }
                else
                {
                    GenerateBarcode(nSymbology, m_nCount, strNodeText, strCmd);
                    m_nCount++;
                    m_TextList.Add(strNodeText);
                    m_CommandList.Add(strCmd);
                }
            }
        }

        private void Select10Compose(string strCmd, string strNodeText)
        {
            Compose10Frm frm10 = new Compose10Frm(strNodeText);

            DialogResult dialogResult = frm10.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                string strValue = frm10.Value;
                string strComposeChar = frm10.ComposeChar;

                string strTemp = null;

                // The value is read as a run of two-character hex digit pairs, and j below is the
                // number of pairs.
                if (strValue != null && strValue != "")
                {
                    char[] chrArr = strValue.ToCharArray();
                    int nLength = strValue.Length;
                    int j = nLength / 2;
                    for (int i = 0; i < nLength; i++)
                    {
                        // Worked example: "0A1B" has length 4, so j is 2 and strTemp becomes "0A
                        // 1B ", giving strCmd + " 02 0A 1B " with a trailing space.
                        strTemp += chrArr[i];
                        // This extra step means each pass copies one pair of characters followed
                        // by a space.
                        i++;
                        strTemp += chrArr[i];
                        strTemp += " ";
                    }
                    strCmd = strCmd + " " + j.ToString("X2") + " " + strTemp;
                }
                else
                {
                    // An empty value is sent as a zero pair count with no data bytes.
                    strCmd += " 00";
                }
                // The node text shows the form's ComposeChar label, not the hex value sent in the
                // command.
                strNodeText = strNodeText + " " + strComposeChar;
                Barcode(0, strCmd, strNodeText);
            }
        }

        /// <summary>
        /// Uses the same pair-count encoding as Select10Compose; only the dialog class differs.
        /// </summary>
        private void Select4Compose(string strCmd, string strNodeText)
        {
            Compose4Frm frm4 = new Compose4Frm(strNodeText);

            DialogResult dialogResult = frm4.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                string strValue = frm4.Value;
                string strComposeChar = frm4.ComposeChar;

                string strTemp = null;

                if (strValue != null && strValue != "")
                {
                    char[] chrArr = strValue.ToCharArray();
                    int nLength = strValue.Length;
                    int j = nLength / 2;
                    for (int i = 0; i < nLength; i++)
                    {
                        strTemp += chrArr[i];
                        i++;
                        strTemp += chrArr[i];
                        strTemp += " ";
                    }
                    strCmd = strCmd + " " + j.ToString("X2") + " " + strTemp;
                }
                else
                {
                    strCmd += " 00";
                }
                strNodeText = strNodeText + " " + strComposeChar;
                Barcode(0, strCmd, strNodeText);
            }
        }

        private void SelectComposeActionListFrm(string strCmd, string strNodeText)
        {
            ComposeActionListFrm frm = new ComposeActionListFrm();
            DialogResult dialogResult = frm.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                string strValue = frm.Value;
                string strComposeChar = frm.ComposeChar;

                // The value is appended as-is with no count prefix; when it is empty the command
                // is unchanged, but the label is still added to the node text.
                if (strValue != null && strValue != "")
                {
                    strCmd = strCmd + " " + strValue;
                }
                strNodeText = strNodeText + " " + strComposeChar;
                Barcode(0, strCmd, strNodeText);
            }
        }

        /// <summary>
        /// Same flow as SelectComposeActionListFrm, except that the form receives the node text.
        /// </summary>
        private void Select1Compose(string strCmd, string strNodeText)
        {
            Compose1Frm frm = new Compose1Frm(strNodeText);

            DialogResult dialogResult = frm.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                string strValue = frm.Value;
                string strComposeChar = frm.ComposeChar;

                if (strValue != null && strValue != "")
                {
                    strCmd = strCmd + " " + strValue;
                }
                strNodeText = strNodeText + " " + strComposeChar;
                Barcode(0, strCmd, strNodeText);
            }
        }

        private void SetLength(string strCmd, string strNodeText, int nMin, int nMax)
        {
            BarcodeLengthFrm lengthFrm = new BarcodeLengthFrm(strNodeText, nMin, nMax);

            DialogResult dialogResult = lengthFrm.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                string strValue = lengthFrm.Value;
                // The decimal input is written as at least two hex digits, so "12" becomes "0C",
                // while the node text keeps the decimal "12".
                strCmd = strCmd + " " + Convert.ToInt32(strValue).ToString("X2");
                strNodeText = strNodeText + " " + strValue;
                Barcode(0, strCmd, strNodeText);
            }
        }

        private void SetLengthEx(string strCmd, string strNodeText, int nMin, int nMax)
        {
            BarcodeLengthFrmEx lengthFrm = new BarcodeLengthFrmEx(strNodeText, nMin, nMax);

            DialogResult dialogResult = lengthFrm.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                string strValue = lengthFrm.Value;
                // Same as SetLength but padded to four hex digits, so "300" becomes "012C", for
                // lengths too large for two digits.
                strCmd = strCmd + " " + Convert.ToInt32(strValue).ToString("X4");
                strNodeText = strNodeText + " " + strValue;
                Barcode(0, strCmd, strNodeText);
            }
        }
        private void SelectBarcodeType(string strCmd, string strNodeText)
        {
            SelectBarcodeTypeFrm frm = new SelectBarcodeTypeFrm(strNodeText);
            DialogResult dialogResult = frm.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                // frm.Value is joined with no space before it, unlike the other builders, which
                // insert " " themselves.
                strCmd += frm.Value;
                strNodeText = strNodeText + " " + frm.BarcodeType;
                Barcode(0, strCmd, strNodeText);
            }
        }
    }
}
