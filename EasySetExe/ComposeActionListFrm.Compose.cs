/*
 * Turns the dialog's radio buttons, combo boxes, up-down fields and two hex-digit strings into one
 * space-separated hex command, which it appends to strCompose, plus a readable sentence, which it
 * stores in strText; it then closes the dialog with OK. The top radio group picks the operation
 * family, and each family writes its own fixed leading bytes. Further radio groups decide whether
 * each position is a number from cmbCharacter1 or cmbCharacter2, the literal 00 00, or a count
 * from the end written as 0xFFFF minus that count. Numbers become two-byte words, high byte first,
 * through ToString("X4").Insert(2, " "). Payload strings are split into spaced byte pairs,
 * preceded by a count byte.
 */
using System;
using System.Windows.Forms;

namespace EasySetExe
{
    public partial class ComposeActionListFrm : Form
    {
        /// <summary>
        /// Handles the OK button. The nested if/else ladder runs at most one innermost branch,
        /// chosen first by the nine operation radios and then by the anchor, extent, cursor and
        /// replace-all controls. Each branch appends bytes to strCompose without resetting it, and
        /// it assigns strText. If no operation radio is checked, or an insert, find or replace
        /// branch finds its hex string empty, nothing is written and the dialog still closes with
        /// OK. Field text is parsed by Convert.ToInt32 at the point it is used, so a bad value
        /// throws partway through a branch.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The operation radios are tested in this order, and only the first checked one is
            // used. Every block-delete branch writes 05 09 and then two words: a start word
            // (absolute, 00 00, or end-relative) and an extent word (80 00, a count, or 7F FF).
            // The leading 05 equals the number of bytes written after it, 09 plus two 2-byte
            // words. That is the same kind of count that the insert, find and replace branches
            // compute into intCommandLength.
            if (radioBlockDelete.Checked == true)
            {
                // radioBeginningOfData1 makes the start an absolute position taken from
                // cmbCharacter1. The extent radios below then choose the second word:
                // radioUpToTheBeginning, radioBlockDelete1, or neither, which means to the end.
                if (radioBeginningOfData1.Checked == true)
                {
                    // The up-to-the-beginning extent needs only the start position, so
                    // numUpDownReverse and numUpDownValue are not read on this path.
                    if (radioUpToTheBeginning.Checked == true)
                    {
                        // With cmbCharacter1 set to 12, this branch appends 05 09 00 0C 80 00. The
                        // 12 is formatted as 000C and split into 00 0C. 80 00 is the extent word
                        // that every up-to-the-beginning branch in this method writes.
                        strCompose = strCompose + "05 09";
                        // ToString("X4") pads to at least four upper-case hex digits, and
                        // Insert(2, " ") puts a space between the high and low byte, so 300
                        // becomes 012C and then 01 2C. X4 sets only a minimum width: a value above
                        // 65535, or a negative one, yields more digits, and the space still lands
                        // after the first two. Empty or non-numeric text makes Convert.ToInt32
                        // throw FormatException here, after 05 09 has already been appended to
                        // strCompose.
                        strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter1.Text.Trim()).ToString("X4").Insert(2, " ");
                        strCompose = strCompose + " 80 00";
                        // strText is assigned rather than appended, so it describes only the
                        // action composed in this call. strCompose keeps whatever it held before,
                        // with the new bytes added.
                        strText = "Delete from character " + (cmbCharacter1.Text.Trim()) + " to the beginning";
                    }
                    else if (radioBlockDelete1.Checked == true)
                    {
                        // Fixed-count delete from an absolute start. The block is kept within the
                        // data size typed in numUpDownValue, and the resulting inclusive range is
                        // shown in the text, while the bytes carry the start and the count.
                        int intPosition = Convert.ToInt32(cmbCharacter1.Text.Trim());
                        int intDeletNumber = Convert.ToInt32(numUpDownReverse.Text.Trim());
                        // intTemp is the last position the block would cover if nothing were
                        // adjusted. For example, start 8 with count 5 gives 8 + 5 - 1 = 12.
                        int intTemp = intPosition + intDeletNumber - 1;
                        // The size is used only for the check below and is never written into
                        // strCompose. Its text is still parsed, so non-numeric input throws even
                        // though the value is not emitted.
                        int intDataSize = Convert.ToInt32(numUpDownValue.Text.Trim());
                        // When the block would run past the size, the start moves back so that the
                        // block ends exactly at the size and keeps its length. Size 10, start 8,
                        // count 5 becomes start 10 - 5 + 1 = 6 with last index 10. A count larger
                        // than the size drives the start to zero or below: size 3 with count 5
                        // gives -1.
                        if (intTemp > intDataSize)
                        {
                            intPosition = intDataSize - intDeletNumber + 1;
                            // From here on, intDeletNumber holds the last index, not the count; on
                            // the in-range path it becomes start + count - 1, so start 3 with
                            // count 4 gives 6. The variable feeds only strText, which is why the
                            // count word below is parsed again from numUpDownReverse.
                            intDeletNumber = intDataSize;
                        }
                        else
                            intDeletNumber = intPosition + intDeletNumber - 1;

                        // Start 3, count 4 and size 10 append 05 09 00 03 00 04 and set the text
                        // to Delete character [3..6]. In the adjusted example, the first word is
                        // 00 06 rather than the typed 8.
                        strCompose = strCompose + "05 09";
                        strCompose = strCompose + " " + intPosition.ToString("X4").Insert(2, " ");
                        // The count word comes straight from numUpDownReverse, so the size check
                        // changes only the start word and never the length that is written.
                        strCompose = strCompose + " " + Convert.ToInt32(numUpDownReverse.Text.Trim()).ToString("X4").Insert(2, " ");
                        strText = "Delete character [" + intPosition + ".." + intDeletNumber + "]";
                    }
                    else
                    {
                        // To-the-end extent: the second word is the fixed 7F FF that every
                        // to-the-end branch uses. Start 1 appends 05 09 00 01 7F FF.
                        strCompose = strCompose + "05 09";
                        strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter1.Text.Trim()).ToString("X4").Insert(2, " ");
                        strCompose = strCompose + " 7F FF";
                        strText = "Delete from character " + (cmbCharacter1.Text.Trim()) + " to the end";
                    }
                }
                else if (radioUseSourceCursor1.Checked == true)
                {
                    // With radioUseSourceCursor1 the start word is the literal 00 00, and
                    // cmbCharacter1 is never parsed, so its text cannot throw in these three
                    // branches.
                    if (radioUpToTheBeginning.Checked == true)
                    {
                        // All words here are constants, so the branch appends 05 09 00 00 80 00
                        // and reads no field at all.
                        strCompose = strCompose + "05 09";
                        strCompose = strCompose + " 00 00";
                        strCompose = strCompose + " 80 00";
                        strText = "Delete from source cursor to the beginning";
                    }
                    else if (radioBlockDelete1.Checked == true)
                    {
                        // A count of 16 appends 05 09 00 00 00 10. Unlike the absolute-start
                        // branch, there is no check against numUpDownValue here, because no start
                        // number is parsed on this path.
                        strCompose = strCompose + "05 09";
                        strCompose = strCompose + " 00 00";
                        strCompose = strCompose + " " + Convert.ToInt32(numUpDownReverse.Text.Trim()).ToString("X4").Insert(2, " ");
                        strText = "Delete the " + (numUpDownReverse.Text.Trim()) + " characters after source cursor";
                    }
                    else
                    {
                        // Constant output 05 09 00 00 7F FF; only the radio states decide it.
                        strCompose = strCompose + "05 09";
                        strCompose = strCompose + " 00 00";
                        strCompose = strCompose + " 7F FF";
                        strText = "Delete from source cursor to the end";
                    }
                }
                else
                {
                    // Reached when neither radioBeginningOfData1 nor radioUseSourceCursor1 is
                    // checked. From here on the start is counted back from the end and written as
                    // 0xFFFF minus the typed number.
                    if (radioUpToTheBeginning.Checked == true)
                    {
                        strCompose = strCompose + "05 09";
                        // FF FE is written as a constant here. It equals 0xFFFF - 1, the value the
                        // computed end-relative branches would give for a count of 1, and this
                        // branch's text speaks of the last character.
                        strCompose = strCompose + " FF FE";
                        strCompose = strCompose + " 80 00";
                        strText = "Delete all characters preceding the last character";
                    }
                    else if (radioBlockDelete1.Checked == true)
                    {
                        // Fixed count with an end-relative start: cmbCharacter1 is the offset from
                        // the end and numUpDownReverse is the count. Which of the two sets the
                        // start word depends on the comparison below. numUpDownValue is not read
                        // on this path.
                        int intPosition = Convert.ToInt32(cmbCharacter1.Text.Trim());
                        int intDeletNumber = Convert.ToInt32(numUpDownReverse.Text.Trim());
                        // The comparison picks the start. A larger offset keeps the offset;
                        // otherwise the count itself becomes the offset, so the block begins that
                        // many characters from the end. Equal values take the else branch.
                        if (intPosition > intDeletNumber)
                        {
                            // Offset 5, count 3: 5 > 3, so the start word is 0xFFFF - 5 = 0xFFFA,
                            // written FF FA, followed by 00 03. The text reads Delete the 3
                            // characters after the last 5 charaters. cmbCharacter1 is parsed a
                            // second time here instead of reusing intPosition.
                            int intTemp = 0xffff - Convert.ToInt32(cmbCharacter1.Text.Trim());
                            strCompose = strCompose + "05 09";
                            strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " " + Convert.ToInt32(numUpDownReverse.Text.Trim()).ToString("X4").Insert(2, " ");
                            strText = "Delete the " + Convert.ToInt32(numUpDownReverse.Text.Trim()) + " characters after the last " + Convert.ToInt32(cmbCharacter1.Text.Trim()) + " charaters";
                        }
                        else
                        {
                            // Offset 2, count 3: the start word is 0xFFFF - 3 = 0xFFFC, so the
                            // bytes are 05 09 FF FC 00 03, the same as an offset of 3 would give.
                            // The typed offset does not appear in the bytes or in the text.
                            int intTemp = 0xffff - Convert.ToInt32(numUpDownReverse.Text.Trim());
                            strCompose = strCompose + "05 09";
                            strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " " + Convert.ToInt32(numUpDownReverse.Text.Trim()).ToString("X4").Insert(2, " ");
                            strText = "Delete the last " + (numUpDownReverse.Text.Trim()) + " characters"; 
                        }
                    }
                    else
                    {
                        // The prefix is appended before the offset is parsed, so a non-numeric
                        // cmbCharacter1 leaves 05 09 in strCompose when the exception is thrown.
                        strCompose = strCompose + "05 09";
                        // Offset 4 gives 0xFFFF - 4 = 0xFFFB, so the branch appends 05 09 FF FB 7F
                        // FF. An offset of 0 gives FF FF, and an offset above 65535 gives a
                        // negative intTemp, which X4 writes as eight digits.
                        int intTemp = 0xffff - Convert.ToInt32(cmbCharacter1.Text.Trim());
                        strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                        strCompose = strCompose + " 7F FF";
                        strText = "Delete the last " + (cmbCharacter1.Text.Trim()) + " characters";
                    }
                }
            }
            else if (radioBlockDeleteEx.Checked == true)
            {
                // Delete-ex writes 05 10 followed by two position words, a start and then an end,
                // with no extent choice. radioUpToTheBeginning, radioBlockDelete1,
                // numUpDownReverse and numUpDownValue are not read in this family. The first
                // anchor group shapes the start word and the second anchor group shapes the end
                // word.
                if (radioBeginningOfData1.Checked == true)
                {
                    // The second anchor group works like the first. radioBeginningOfData2 makes
                    // the end an absolute value from cmbCharacter2, radioUseSourceCursor2 writes
                    // 00 00, and the fallback counts back from the end.
                    if (radioBeginningOfData2.Checked == true)
                    {
                        // Positions 2 and 9 append 05 10 00 02 00 09. The two numbers are not
                        // compared, so an end smaller than the start is written exactly as typed.
                        strCompose = strCompose + "05 10";
                        strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter1.Text.Trim()).ToString("X4").Insert(2, " ");
                        strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter2.Text.Trim()).ToString("X4").Insert(2, " ");
                        strText = "Delete Ex from position " + (cmbCharacter1.Text.Trim()) + " to position " + (cmbCharacter2.Text.Trim());
                    }
                    else if (radioUseSourceCursor2.Checked == true)
                    {
                        // Position 7 appends 05 10 00 07 00 00. cmbCharacter2 is not parsed on
                        // this path, so its contents do not matter.
                        strCompose = strCompose + "05 10";
                        strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter1.Text.Trim()).ToString("X4").Insert(2, " ");
                        strCompose = strCompose + " 00 00";
                        strText = "Delete Ex from position " + (cmbCharacter1.Text.Trim()) + " source cursor";
                    }
                    else
                    {
                        // The prefix and the start word are appended before cmbCharacter2 is
                        // parsed, so a bad end value leaves a partial 05 10 command behind.
                        strCompose = strCompose + "05 10";
                        strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter1.Text.Trim()).ToString("X4").Insert(2, " ");
                        // 0x0000ffff is the same value as the 0xffff used in other branches. An
                        // end offset of 6 gives 0xFFF9, so start 2 with end offset 6 appends 05 10
                        // 00 02 FF F9.
                        int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter2.Text.Trim());
                        strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                        strText = "Delete Ex from position " + (cmbCharacter1.Text.Trim()) + " to " + (cmbCharacter2.Text.Trim() + " characters from the end");
                    }
                }
                else if (radioUseSourceCursor1.Checked == true)
                {
                    // Source-cursor start: the first word is 00 00, and cmbCharacter1 is not read
                    // in any of these three branches.
                    if (radioBeginningOfData2.Checked == true)
                    {
                        // End position 20 appends 05 10 00 00 00 14.
                        strCompose = strCompose + "05 10";
                        strCompose = strCompose + " 00 00";
                        strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter2.Text.Trim()).ToString("X4").Insert(2, " ");
                        strText = "Delete Ex from source cursor to position " + (cmbCharacter2.Text.Trim());
                    }
                    else if (radioUseSourceCursor2.Checked == true)
                    {
                        // Both slots are 00 00, so this branch appends the constant 05 10 00 00 00
                        // 00 and parses no field.
                        strCompose = strCompose + "05 10";
                        strCompose = strCompose + " 00 00";
                        strCompose = strCompose + " 00 00";
                        strText = "Delete Ex from source cursor to source cursor";
                    }
                    else
                    {
                        // The start is 00 00 and the end counts back from the end via
                        // cmbCharacter2.
                        strCompose = strCompose + "05 10";
                        strCompose = strCompose + " 00 00";
                        // End offset 1 gives 0xFFFE, so 05 10 00 00 FF FE is appended.
                        int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter2.Text.Trim());
                        strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                        strText = "Delete Ex from source cursor to " + (cmbCharacter2.Text.Trim()) + " characters from the end"; 
                    }
                }
                else
                {
                    // End-relative start: in these three branches cmbCharacter1 is an offset from
                    // the end, and its word is 0xFFFF minus that offset.
                    if (radioBeginningOfData2.Checked == true)
                    {
                        strCompose = strCompose + "05 10";
                        // Start offset 10 and end position 3 give 0xFFF5, so the branch appends 05
                        // 10 FF F5 00 03.
                        int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter1.Text.Trim());
                        strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                        strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter2.Text.Trim()).ToString("X4").Insert(2, " ");
                        strText = "Delete Ex from " + (cmbCharacter1.Text.Trim())+ " characters from the end to position " + (cmbCharacter2.Text.Trim());
                    }
                    else if (radioUseSourceCursor2.Checked == true)
                    {
                        // End-relative start with the 00 00 end slot; only cmbCharacter1 is
                        // parsed.
                        strCompose = strCompose + "05 10";
                        // Start offset 8 gives 0xFFF7, appended as 05 10 FF F7 00 00.
                        int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter1.Text.Trim());
                        strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                        strCompose = strCompose + " 00 00";
                        strText = "Delete Ex from " + (cmbCharacter1.Text.Trim()) + " characters from the end to source cursor";
                    }
                    else
                    {
                        // Both words count back from the end, and each is computed just before it
                        // is appended.
                        strCompose = strCompose + "05 10";
                        int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter1.Text.Trim());
                        strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                        // intTemp is reused for the end offset. The start value was already
                        // appended on the line before, so overwriting it loses nothing. Offsets 5
                        // and 1 append 05 10 FF FA FF FE.
                        intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter2.Text.Trim());
                        strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                        strText = "Delete Ex from " + (cmbCharacter1.Text.Trim()) + " characters from the end to " + (cmbCharacter2.Text.Trim() + " characters from the end"); 
                    }
                }
            }
            else if (radioCursorMove.Checked == true)
            {
                // Cursor move writes 05 0E, a two-byte selector and a value word. The selector's
                // first byte is 00 when radioSourceCursor is checked and 01 otherwise; its second
                // byte is 00 when radioAbsoluteCursor is checked and 01 otherwise. That gives 00
                // 00, 01 00, 00 01 or 01 01. No clamp or size check applies in this family.
                if (radioAbsoluteCursor.Checked == true)
                {
                    // The source-cursor choice changes only the first selector byte and the
                    // wording of the text; the value word is built the same way for both cursors.
                    if (radioSourceCursor.Checked == true)
                    {
                        // In absolute mode, the value word is a plain number when
                        // radioBeginningOfData1 is checked; otherwise it is 0xFFFF minus
                        // cmbCharacter1. Any other state of the first anchor group, including
                        // radioUseSourceCursor1, takes the end-relative branch.
                        if (radioBeginningOfData1.Checked == true)
                        {
                            // Position 25 appends 05 0E 00 00 00 19.
                            strCompose = strCompose + "05 0E";
                            strCompose = strCompose + " 00 00";
                            strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter1.Text.Trim()).ToString("X4").Insert(2, " ");
                            strText = "Move source cursor to position " + (cmbCharacter1.Text.Trim());
                        }
                        else
                        {
                            strCompose = strCompose + "05 0E";
                            strCompose = strCompose + " 00 00";
                            // Offset 2 from the end gives 0xFFFD, so 05 0E 00 00 FF FD is
                            // appended.
                            int intTemp = 0xffff - Convert.ToInt32(cmbCharacter1.Text.Trim());
                            strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                            strText = "Move source cursor to " + (cmbCharacter1.Text.Trim()) + " characters from the end";
                        }
                    }
                    else
                    {
                        // Same two cases with the selector's first byte set to 01.
                        if (radioBeginningOfData1.Checked == true)
                        {
                            // Position 25 appends 05 0E 01 00 00 19.
                            strCompose = strCompose + "05 0E";
                            strCompose = strCompose + " 01 00";
                            strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter1.Text.Trim()).ToString("X4").Insert(2, " ");
                            strText = "Move destination cursor to position " + (cmbCharacter1.Text.Trim()); 
                        }
                        else
                        {
                            strCompose = strCompose + "05 0E";
                            strCompose = strCompose + " 01 00";
                            // Offset 2 gives 05 0E 01 00 FF FD.
                            int intTemp = 0xffff - Convert.ToInt32(cmbCharacter1.Text.Trim());
                            strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                            strText = "Move destination cursor to " + (cmbCharacter1.Text.Trim()) + " characters from the end"; 
                        }
                    }
                }
                else
                {
                    // Relative mode ignores both anchor groups and cmbCharacter1; only
                    // numUpDownMoveCursor supplies the value word.
                    if (radioSourceCursor.Checked == true)
                    {
                        strCompose = strCompose + "05 0E";
                        strCompose = strCompose + " 00 01";
                        // A value of 3 writes 00 03, giving 05 0E 00 01 00 03 in all. No
                        // end-relative form exists here, so the number is written as typed.
                        strCompose = strCompose + " " + Convert.ToInt32(numUpDownMoveCursor.Text.Trim()).ToString("X4").Insert(2, " ");
                        strText = "Move source cursor " + (numUpDownMoveCursor.Text.Trim()) + " character after itself";
                    }
                    else
                    {
                        // Destination-cursor relative move: a value of 3 appends 05 0E 01 01 00
                        // 03.
                        strCompose = strCompose + "05 0E";
                        strCompose = strCompose + " 01 01";
                        strCompose = strCompose + " " + Convert.ToInt32(numUpDownMoveCursor.Text.Trim()).ToString("X4").Insert(2, " ");
                        strText = "Move destination cursor " + (numUpDownMoveCursor.Text.Trim()) + " character after itself";
                    }
                }
            }
            else if (radioBlockMove.Checked == true)
            {
                // Block move writes 07 08 and three words: start, extent and destination. The
                // leading 07 equals the number of bytes that follow, 08 plus three 2-byte words.
                // The start and the extent follow the same rules as block delete, including the
                // size check on the fixed-count path. The destination comes from the second anchor
                // group.
                if (radioBeginningOfData1.Checked == true)
                {
                    // With radioBeginningOfData2, the destination word is the absolute number in
                    // cmbCharacter2.
                    if (radioBeginningOfData2.Checked == true)
                    {
                        // Up-to-the-beginning extent with absolute start and destination: start 4
                        // and destination 30 append 07 08 00 04 80 00 00 1E.
                        if (radioUpToTheBeginning.Checked == true)
                        {
                            strCompose = strCompose + "07 08";
                            strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter1.Text.Trim()).ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " 80 00";
                            strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter2.Text.Trim()).ToString("X4").Insert(2, " ");
                            strText = "Cut from character " + (cmbCharacter1.Text.Trim()) + " to the beginning and paste at position " + (cmbCharacter2.Text.Trim());
                        }
                        else if (radioBlockDelete1.Checked == true)
                        {
                            // Same size check as in block delete: a block that would pass
                            // numUpDownValue is pulled back to end at it, and intDeletNumber ends
                            // up as the last index, used only in the text.
                            int intPosition = Convert.ToInt32(cmbCharacter1.Text.Trim());
                            int intDeletNumber = Convert.ToInt32(numUpDownReverse.Text.Trim());
                            int intTemp = intPosition + intDeletNumber - 1;
                            int intDataSize = Convert.ToInt32(numUpDownValue.Text.Trim());
                            // Example: size 10, start 8, count 5 gives 12 > 10, so the start
                            // becomes 6 and the text shows [6..10].
                            if (intTemp > intDataSize)
                            {
                                intPosition = intDataSize - intDeletNumber + 1;
                                intDeletNumber = intDataSize;
                            }
                            else
                                intDeletNumber = intPosition + intDeletNumber - 1;

                            // Start 2, count 3, size 10 and destination 15 give 07 08 00 02 00 03
                            // 00 0F, and the text Cut characters [2..4] and paste at position 15.
                            strCompose = strCompose + "07 08";
                            strCompose = strCompose + " " + intPosition.ToString("X4").Insert(2, " ");
                            // The count word is re-read from numUpDownReverse because
                            // intDeletNumber now holds the last index, not the count.
                            strCompose = strCompose + " " + Convert.ToInt32(numUpDownReverse.Text.Trim()).ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter2.Text.Trim()).ToString("X4").Insert(2, " ");
                            strText = "Cut characters [" + intPosition + ".." + intDeletNumber + "] and paste at position " + (cmbCharacter2.Text.Trim());
                        }
                        else
                        {
                            // To-the-end extent: start 5 and destination 1 append 07 08 00 05 7F
                            // FF 00 01.
                            strCompose = strCompose + "07 08";
                            strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter1.Text.Trim()).ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " 7F FF";
                            strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter2.Text.Trim()).ToString("X4").Insert(2, " ");
                            strText = "Cut from character " + (cmbCharacter1.Text.Trim()) + " to the end and paste at position " + (cmbCharacter2.Text.Trim());    
                        }
                    }
                    else if (radioUseSourceCursor2.Checked == true)
                    {
                        // Destination slot 00 00 from radioUseSourceCursor2; cmbCharacter2 is not
                        // parsed in these three branches.
                        if (radioUpToTheBeginning.Checked == true)
                        {
                            // Start 4 appends 07 08 00 04 80 00 00 00.
                            strCompose = strCompose + "07 08";
                            strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter1.Text.Trim()).ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " 80 00";
                            strCompose = strCompose + " 00 00";
                            strText = "Cut from character " + (cmbCharacter1.Text.Trim()) + " to the beginning and paste at destination cursor";
                        }
                        else if (radioBlockDelete1.Checked == true)
                        {
                            // The size check is repeated here. Only cmbCharacter1,
                            // numUpDownReverse and numUpDownValue are parsed, since the
                            // destination is the constant 00 00.
                            int intPosition = Convert.ToInt32(cmbCharacter1.Text.Trim());
                            int intDeletNumber = Convert.ToInt32(numUpDownReverse.Text.Trim());
                            int intTemp = intPosition + intDeletNumber - 1;
                            int intDataSize = Convert.ToInt32(numUpDownValue.Text.Trim());
                            if (intTemp > intDataSize)
                            {
                                intPosition = intDataSize - intDeletNumber + 1;
                                intDeletNumber = intDataSize;
                            }
                            else
                                intDeletNumber = intPosition + intDeletNumber - 1;

                            // Size 10, start 9, count 4: 9 + 4 - 1 = 12 > 10, so the start becomes
                            // 7. The text shows [7..10] and the bytes are 07 08 00 07 00 04 00 00.
                            strCompose = strCompose + "07 08";
                            strCompose = strCompose + " " + intPosition.ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " " + Convert.ToInt32(numUpDownReverse.Text.Trim()).ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " 00 00";
                            strText = "Cut characters [" + intPosition + ".." + intDeletNumber + "] and paste at destination cursor";
                        }
                        else
                        {
                            // Start 5 appends 07 08 00 05 7F FF 00 00.
                            strCompose = strCompose + "07 08";
                            strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter1.Text.Trim()).ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " 7F FF";
                            strCompose = strCompose + " 00 00";
                            strText = "Cut from character " + (cmbCharacter1.Text.Trim()) + " to the end and paste at destination cursor";      
                        }
                    }
                    else
                    {
                        // Destination counted from the end: the last word is 0xFFFF minus
                        // cmbCharacter2.
                        if (radioUpToTheBeginning.Checked == true)
                        {
                            strCompose = strCompose + "07 08";
                            strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter1.Text.Trim()).ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " 80 00";
                            // Destination offset 3 gives 0xFFFC, so with start 4 the bytes are 07
                            // 08 00 04 80 00 FF FC.
                            int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter2.Text.Trim());
                            strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                            strText = "Cut from character " + (cmbCharacter1.Text.Trim()) + " to the beginning and paste at " + (cmbCharacter2.Text.Trim()) + " characters from the end";
                        }
                        else if (radioBlockDelete1.Checked == true)
                        {
                            // Size check first, then an end-relative destination. The layout is
                            // start word, count word, destination word.
                            int intPosition = Convert.ToInt32(cmbCharacter1.Text.Trim());
                            int intDeletNumber = Convert.ToInt32(numUpDownReverse.Text.Trim());
                            int intTemp = intPosition + intDeletNumber - 1;
                            int intDataSize = Convert.ToInt32(numUpDownValue.Text.Trim());
                            if (intTemp > intDataSize)
                            {
                                intPosition = intDataSize - intDeletNumber + 1;
                                intDeletNumber = intDataSize;
                            }
                            else
                                intDeletNumber = intPosition + intDeletNumber - 1;
                            // The size check is finished before the prefix is appended, so
                            // intPosition already holds the adjusted start when it is written.
                            strCompose = strCompose + "07 08";
                            strCompose = strCompose + " " + intPosition.ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " " + Convert.ToInt32(numUpDownReverse.Text.Trim()).ToString("X4").Insert(2, " ");
                            // intTemp held the computed last index for the size check and is
                            // reused only now that the check is done. A destination offset of 0
                            // gives FF FF.
                            intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter2.Text.Trim());
                            strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                            strText = "Cut characters [" + intPosition + ".." + intDeletNumber + "] and paste at " + (cmbCharacter2.Text.Trim()) + " characters from the end";
                        }
                        else
                        {
                            // Start 1 with destination offset 2 appends 07 08 00 01 7F FF FF FD.
                            strCompose = strCompose + "07 08";
                            strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter1.Text.Trim()).ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " 7F FF";
                            int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter2.Text.Trim());
                            strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                            strText = "Cut from character " + (cmbCharacter1.Text.Trim()) + " to the end and paste at " + (cmbCharacter2.Text.Trim()) + " characters from the end";
                        }
                    }
                }
                else if (radioUseSourceCursor1.Checked == true)
                {
                    // Source-cursor start: the first word is 00 00, and the fixed-count branches
                    // below use numUpDownReverse directly, with no size check and no
                    // numUpDownValue.
                    if (radioBeginningOfData2.Checked == true)
                    {
                        if (radioUpToTheBeginning.Checked == true)
                        {
                            // Destination 8 gives 07 08 00 00 80 00 00 08.
                            strCompose = strCompose + "07 08";
                            strCompose = strCompose + " 00 00";
                            strCompose = strCompose + " 80 00";
                            strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter2.Text.Trim()).ToString("X4").Insert(2, " ");
                            strText = "Cut from source cursor to the beginning and paste at position " + (cmbCharacter2.Text.Trim());
                        }
                        else if (radioBlockDelete1.Checked == true)
                        {
                            // Count 6 and destination 8 give 07 08 00 00 00 06 00 08.
                            strCompose = strCompose + "07 08";
                            strCompose = strCompose + " 00 00";
                            strCompose = strCompose + " " + Convert.ToInt32(numUpDownReverse.Text.Trim()).ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter2.Text.Trim()).ToString("X4").Insert(2, " ");
                            strText = "Cut the " + (numUpDownReverse.Text.Trim()) + " characters after source cursor and paste at position " + (cmbCharacter2.Text.Trim());
                        }
                        else
                        {
                            // The bytes are 07 08 00 00 7F FF followed by the destination word;
                            // destination 256 writes 01 00.
                            strCompose = strCompose + "07 08";
                            strCompose = strCompose + " 00 00";
                            strCompose = strCompose + " 7F FF";
                            strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter2.Text.Trim()).ToString("X4").Insert(2, " ");
                            strText = "Cut from source cursor to the end and paste at position " + (cmbCharacter2.Text.Trim());
                        }
                    }
                    else if (radioUseSourceCursor2.Checked == true)
                    {
                        // Both the start and the destination are 00 00 here, so only the extent
                        // choice changes the middle word.
                        if (radioUpToTheBeginning.Checked == true)
                        {
                            // All three words are constants, so this branch appends 07 08 00 00 80
                            // 00 00 00 without parsing anything.
                            strCompose = strCompose + "07 08";
                            strCompose = strCompose + " 00 00";
                            strCompose = strCompose + " 80 00";
                            strCompose = strCompose + " 00 00";
                            strText = "Cut from source cursor to the beginning and paste at destination cursor";
                        }
                        else if (radioBlockDelete1.Checked == true)
                        {
                            // Count 5 gives 07 08 00 00 00 05 00 00; only numUpDownReverse is
                            // parsed.
                            strCompose = strCompose + "07 08";
                            strCompose = strCompose + " 00 00";
                            strCompose = strCompose + " " + Convert.ToInt32(numUpDownReverse.Text.Trim()).ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " 00 00";
                            strText = "Cut the " + (numUpDownReverse.Text.Trim()) + " characters after source cursor and paste at destination cursor";
                        }
                        else
                        {
                            // Constant output 07 08 00 00 7F FF 00 00.
                            strCompose = strCompose + "07 08";
                            strCompose = strCompose + " 00 00";
                            strCompose = strCompose + " 7F FF";
                            strCompose = strCompose + " 00 00";
                            strText = "Cut from source cursor to the end and paste at destination cursor";
                        }
                    }
                    else
                    {
                        // Source-cursor start with an end-relative destination taken from
                        // cmbCharacter2.
                        if (radioUpToTheBeginning.Checked == true)
                        {
                            // Destination offset 10 gives 0xFFF5, so the bytes are 07 08 00 00 80
                            // 00 FF F5.
                            strCompose = strCompose + "07 08";
                            strCompose = strCompose + " 00 00";
                            strCompose = strCompose + " 80 00";
                            int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter2.Text.Trim());
                            strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                            strText = "Cut from source cursor to the beginning and paste at " + (cmbCharacter2.Text.Trim()) + " characters from the end";
                        }
                        else if (radioBlockDelete1.Checked == true)
                        {
                            // Count 2 with destination offset 1 gives 07 08 00 00 00 02 FF FE.
                            strCompose = strCompose + "07 08";
                            strCompose = strCompose + " 00 00";
                            strCompose = strCompose + " " + Convert.ToInt32(numUpDownReverse.Text.Trim()).ToString("X4").Insert(2, " ");
                            int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter2.Text.Trim());
                            strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                            strText = "Cut the " + (numUpDownReverse.Text.Trim()) + " characters after source cursor and paste at " + (cmbCharacter2.Text.Trim()) + " characters from the end";
                        }
                        else
                        {
                            // Destination offset 4 gives 07 08 00 00 7F FF FF FB.
                            strCompose = strCompose + "07 08";
                            strCompose = strCompose + " 00 00";
                            strCompose = strCompose + " 7F FF";
                            int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter2.Text.Trim());
                            strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                            strText = "Cut from source cursor to the end and paste at " + (cmbCharacter2.Text.Trim()) + " characters from the end";
                        }
                    }
                }
                else
                {
                    // End-relative start: the first word is 0xFFFF minus cmbCharacter1. Unlike the
                    // block-delete family, the fixed-count branches here do not compare the offset
                    // with the count.
                    if (radioBeginningOfData2.Checked == true)
                    {
                        if (radioUpToTheBeginning.Checked == true)
                        {
                            // Start offset 6 and destination 2 give 0xFFF9, so the bytes are 07 08
                            // FF F9 80 00 00 02.
                            strCompose = strCompose + "07 08";
                            int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter1.Text.Trim());
                            strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " 80 00";
                            strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter2.Text.Trim()).ToString("X4").Insert(2, " ");
                            strText = "Cut all characters preceding the last " + (cmbCharacter1.Text.Trim()) + " characters and paste at position " + (cmbCharacter2.Text.Trim());
                        }
                        else if (radioBlockDelete1.Checked == true)
                        {
                            // Offset 6 with count 10: the start word FF F9 is written as is, even
                            // though the count exceeds the offset, giving 07 08 FF F9 00 0A
                            // followed by the destination word.
                            strCompose = strCompose + "07 08";
                            int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter1.Text.Trim());
                            strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " " + Convert.ToInt32(numUpDownReverse.Text.Trim()).ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter2.Text.Trim()).ToString("X4").Insert(2, " ");
                            strText = "Cut the " + (numUpDownReverse.Text.Trim()) + " characters after the last " + (cmbCharacter1.Text.Trim()) + " characters and paste at position " + (cmbCharacter2.Text.Trim());
                        }
                        else
                        {
                            // Offset 3 and destination 7 give 07 08 FF FC 7F FF 00 07.
                            strCompose = strCompose + "07 08";
                            int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter1.Text.Trim());
                            strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " 7F FF";
                            strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter2.Text.Trim()).ToString("X4").Insert(2, " ");
                            strText = "Cut the last " + (cmbCharacter1.Text.Trim()) + " characters and paste at position " + (cmbCharacter2.Text.Trim());
                        }
                    }
                    else if (radioUseSourceCursor2.Checked == true)
                    {
                        // End-relative start with the 00 00 destination; cmbCharacter2 is not
                        // parsed.
                        if (radioUpToTheBeginning.Checked == true)
                        {
                            // Offset 6 gives 07 08 FF F9 80 00 00 00.
                            strCompose = strCompose + "07 08";
                            int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter1.Text.Trim());
                            strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " 80 00";
                            strCompose = strCompose + " 00 00";
                            strText = "Cut all characters preceding the last " + (cmbCharacter1.Text.Trim()) + " characters and paste at destination cursor";
                        }
                        else if (radioBlockDelete1.Checked == true)
                        {
                            // Offset 4 with count 2 gives 07 08 FF FB 00 02 00 00.
                            strCompose = strCompose + "07 08";
                            int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter1.Text.Trim());
                            strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " " + Convert.ToInt32(numUpDownReverse.Text.Trim()).ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " 00 00";
                            strText = "Cut the " + (numUpDownReverse.Text.Trim()) + " characters after the last " + (cmbCharacter1.Text.Trim()) + " characters and paste at destination cursor";
                        }
                        else
                        {
                            // Offset 3 gives 07 08 FF FC 7F FF 00 00.
                            strCompose = strCompose + "07 08";
                            int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter1.Text.Trim());
                            strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " 7F FF";
                            strCompose = strCompose + " 00 00";
                            strText = "Cut the last " + (cmbCharacter1.Text.Trim()) + " characters and paste at destination cursor";
                        }
                    }
                    else
                    {
                        // Both the start and the destination are end-relative. intTemp is
                        // recomputed for the destination after the start word has been appended.
                        if (radioUpToTheBeginning.Checked == true)
                        {
                            strCompose = strCompose + "07 08";
                            int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter1.Text.Trim());
                            strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " 80 00";
                            // Start offset 6 and destination offset 2 give 07 08 FF F9 80 00 FF
                            // FD.
                            intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter2.Text.Trim());
                            strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                            strText = "Cut all characters preceding the last " + (cmbCharacter1.Text.Trim()) + " characters and paste " + (cmbCharacter2.Text.Trim()) + " characters from the end";
                        }
                        else if (radioBlockDelete1.Checked == true)
                        {
                            // Offset 6, count 2 and destination offset 1 give 07 08 FF F9 00 02 FF
                            // FE.
                            strCompose = strCompose + "07 08";
                            int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter1.Text.Trim());
                            strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " " + Convert.ToInt32(numUpDownReverse.Text.Trim()).ToString("X4").Insert(2, " ");
                            intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter2.Text.Trim());
                            strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                            strText = "Cut the " + (numUpDownReverse.Text.Trim()) + " characters after the last " + (cmbCharacter1.Text.Trim()) + " characters and paste at " + (cmbCharacter2.Text.Trim()) + " characters from the end";
                        }
                        else
                        {
                            // Offset 3 and destination offset 3 give 07 08 FF FC 7F FF FF FC.
                            strCompose = strCompose + "07 08";
                            int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter1.Text.Trim());
                            strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " 7F FF";
                            intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter2.Text.Trim());
                            strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                            strText = "Cut the last " + (cmbCharacter1.Text.Trim()) + " characters and paste at " + (cmbCharacter2.Text.Trim()) + " characters from the end";
                        }
                    }
                }
            }
            else if (radioBlockCopy.Checked == true)
            {
                // Block copy shares the block-move layout and every input rule, including the size
                // check on fixed counts from an absolute start. It differs only in the second
                // prefix byte: 07 0C instead of 07 08.
                if (radioBeginningOfData1.Checked == true)
                {
                    if (radioBeginningOfData2.Checked == true)
                    {
                        if (radioUpToTheBeginning.Checked == true)
                        {
                            // Start 4 and destination 30 append 07 0C 00 04 80 00 00 1E.
                            strCompose = strCompose + "07 0C";
                            strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter1.Text.Trim()).ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " 80 00";
                            strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter2.Text.Trim()).ToString("X4").Insert(2, " ");
                            strText = "Copy from character " + (cmbCharacter1.Text.Trim()) + " to the beginning to position " + (cmbCharacter2.Text.Trim());
                        }
                        else if (radioBlockDelete1.Checked == true)
                        {
                            // Same size check as in block delete and block move; numUpDownValue is
                            // still read even though it is never emitted.
                            int intPosition = Convert.ToInt32(cmbCharacter1.Text.Trim());
                            int intDeletNumber = Convert.ToInt32(numUpDownReverse.Text.Trim());
                            int intTemp = intPosition + intDeletNumber - 1;
                            int intDataSize = Convert.ToInt32(numUpDownValue.Text.Trim());
                            if (intTemp > intDataSize)
                            {
                                intPosition = intDataSize - intDeletNumber + 1;
                                intDeletNumber = intDataSize;
                            }
                            else
                                intDeletNumber = intPosition + intDeletNumber - 1;

                            // Start 2, count 3 and destination 15 give 07 0C 00 02 00 03 00 0F and
                            // the text Copy characters [2..4] to position 15.
                            strCompose = strCompose + "07 0C";
                            strCompose = strCompose + " " + intPosition.ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " " + Convert.ToInt32(numUpDownReverse.Text.Trim()).ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter2.Text.Trim()).ToString("X4").Insert(2, " ");
                            strText = "Copy characters [" + intPosition + ".." + intDeletNumber + "] to position " + (cmbCharacter2.Text.Trim());
                        }
                        else
                        {
                            // Start 5 and destination 1 give 07 0C 00 05 7F FF 00 01.
                            strCompose = strCompose + "07 0C";
                            strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter1.Text.Trim()).ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " 7F FF";
                            strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter2.Text.Trim()).ToString("X4").Insert(2, " ");
                            strText = "Copy from character " + (cmbCharacter1.Text.Trim()) + " to the end to position " + (cmbCharacter2.Text.Trim());
                        }
                    }
                    else if (radioUseSourceCursor2.Checked == true)
                    {
                        // Destination slot 00 00 from radioUseSourceCursor2 in all three extent
                        // cases.
                        if (radioUpToTheBeginning.Checked == true)
                        {
                            // Start 4 with the destination cursor gives 07 0C 00 04 80 00 00 00.
                            strCompose = strCompose + "07 0C";
                            strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter1.Text.Trim()).ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " 80 00";
                            strCompose = strCompose + " 00 00";
                            strText = "Copy from character " + (cmbCharacter1.Text.Trim()) + " to the beginning to destination cursor";
                        }
                        else if (radioBlockDelete1.Checked == true)
                        {
                            // Size check again: start 9, count 4, size 10 becomes [7..10] in the
                            // text and start word 00 07 in the bytes.
                            int intPosition = Convert.ToInt32(cmbCharacter1.Text.Trim());
                            int intDeletNumber = Convert.ToInt32(numUpDownReverse.Text.Trim());
                            int intTemp = intPosition + intDeletNumber - 1;
                            int intDataSize = Convert.ToInt32(numUpDownValue.Text.Trim());
                            if (intTemp > intDataSize)
                            {
                                intPosition = intDataSize - intDeletNumber + 1;
                                intDeletNumber = intDataSize;
                            }
                            else
                                intDeletNumber = intPosition + intDeletNumber - 1;

                            // The bytes are 07 0C, the adjusted start, the count from
                            // numUpDownReverse, and then 00 00 for the destination.
                            strCompose = strCompose + "07 0C";
                            strCompose = strCompose + " " + intPosition.ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " " + Convert.ToInt32(numUpDownReverse.Text.Trim()).ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " 00 00";
                            strText = "Copy characters [" + intPosition + ".." + intDeletNumber + "] and to destination cursor";
                        }
                        else
                        {
                            // Start 5 gives 07 0C 00 05 7F FF 00 00.
                            strCompose = strCompose + "07 0C";
                            strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter1.Text.Trim()).ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " 7F FF";
                            strCompose = strCompose + " 00 00";
                            strText = "Copy from character " + (cmbCharacter1.Text.Trim()) + " to the end to destination cursor";
                        }
                    }
                    else
                    {
                        // Absolute start with an end-relative destination taken from
                        // cmbCharacter2.
                        if (radioUpToTheBeginning.Checked == true)
                        {
                            // Start 4 and destination offset 3 give 07 0C 00 04 80 00 FF FC.
                            strCompose = strCompose + "07 0C";
                            strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter1.Text.Trim()).ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " 80 00";
                            int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter2.Text.Trim());
                            strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                            strText = "Copy from character " + (cmbCharacter1.Text.Trim()) + " to the beginning to " + (cmbCharacter2.Text.Trim()) + " characters from the end";
                        }
                        else if (radioBlockDelete1.Checked == true)
                        {
                            // Size check first; then the end-relative destination is computed into
                            // the same intTemp, once the check no longer needs it.
                            int intPosition = Convert.ToInt32(cmbCharacter1.Text.Trim());
                            int intDeletNumber = Convert.ToInt32(numUpDownReverse.Text.Trim());
                            int intTemp = intPosition + intDeletNumber - 1;
                            int intDataSize = Convert.ToInt32(numUpDownValue.Text.Trim());
                            if (intTemp > intDataSize)
                            {
                                intPosition = intDataSize - intDeletNumber + 1;
                                intDeletNumber = intDataSize;
                            }
                            else
                                intDeletNumber = intPosition + intDeletNumber - 1;

                            strCompose = strCompose + "07 0C";
                            strCompose = strCompose + " " + intPosition.ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " " + Convert.ToInt32(numUpDownReverse.Text.Trim()).ToString("X4").Insert(2, " ");
                            // Destination offset 2 gives 0xFFFD. With start 1 and an in-range
                            // count of 2, the bytes are 07 0C 00 01 00 02 FF FD.
                            intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter2.Text.Trim());
                            strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                            strText = "Copy characters [" + intPosition + ".." + intDeletNumber + "] to " + (cmbCharacter2.Text.Trim()) + " characters from the end";
                        }
                        else
                        {
                            // Start 1 and destination offset 2 give 07 0C 00 01 7F FF FF FD.
                            strCompose = strCompose + "07 0C";
                            strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter1.Text.Trim()).ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " 7F FF";
                            int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter2.Text.Trim());
                            strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                            strText = "Copy from character " + (cmbCharacter1.Text.Trim()) + " to the end to " + (cmbCharacter2.Text.Trim()) + " characters from the end";
                        }
                    }
                }
                else if (radioUseSourceCursor1.Checked == true)
                {
                    // Source-cursor start for a copy: the first word is 00 00, and no size check
                    // is applied to the count.
                    if (radioBeginningOfData2.Checked == true)
                    {
                        if (radioUpToTheBeginning.Checked == true)
                        {
                            // Destination 8 gives 07 0C 00 00 80 00 00 08.
                            strCompose = strCompose + "07 0C";
                            strCompose = strCompose + " 00 00";
                            strCompose = strCompose + " 80 00";
                            strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter2.Text.Trim()).ToString("X4").Insert(2, " ");
                            strText = "Copy from source cursor to the beginning to position " + (cmbCharacter2.Text.Trim());
                        }
                        else if (radioBlockDelete1.Checked == true)
                        {
                            // Count 6 and destination 8 give 07 0C 00 00 00 06 00 08.
                            strCompose = strCompose + "07 0C";
                            strCompose = strCompose + " 00 00";
                            strCompose = strCompose + " " + Convert.ToInt32(numUpDownReverse.Text.Trim()).ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter2.Text.Trim()).ToString("X4").Insert(2, " ");
                            strText = "Copy the " + (numUpDownReverse.Text.Trim()) + " characters after source cursor to position " + (cmbCharacter2.Text.Trim());
                        }
                        else
                        {
                            // Destination 256 gives 07 0C 00 00 7F FF 01 00.
                            strCompose = strCompose + "07 0C";
                            strCompose = strCompose + " 00 00";
                            strCompose = strCompose + " 7F FF";
                            strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter2.Text.Trim()).ToString("X4").Insert(2, " ");
                            strText = "Copy from source cursor to the end to position " + (cmbCharacter2.Text.Trim());
                        }
                    }
                    else if (radioUseSourceCursor2.Checked == true)
                    {
                        // The start and the destination are both 00 00, so only the extent choice
                        // varies the bytes.
                        if (radioUpToTheBeginning.Checked == true)
                        {
                            // Constant output 07 0C 00 00 80 00 00 00; no field is parsed.
                            strCompose = strCompose + "07 0C";
                            strCompose = strCompose + " 00 00";
                            strCompose = strCompose + " 80 00";
                            strCompose = strCompose + " 00 00";
                            strText = "Copy from source cursor to the beginning to destination cursor";
                        }
                        else if (radioBlockDelete1.Checked == true)
                        {
                            // Count 5 gives 07 0C 00 00 00 05 00 00.
                            strCompose = strCompose + "07 0C";
                            strCompose = strCompose + " 00 00";
                            strCompose = strCompose + " " + Convert.ToInt32(numUpDownReverse.Text.Trim()).ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " 00 00";
                            strText = "Copy the " + (numUpDownReverse.Text.Trim()) + " characters after source cursor to destination cursor";
                        }
                        else
                        {
                            // Constant output 07 0C 00 00 7F FF 00 00.
                            strCompose = strCompose + "07 0C";
                            strCompose = strCompose + " 00 00";
                            strCompose = strCompose + " 7F FF";
                            strCompose = strCompose + " 00 00";
                            strText = "Copy from source cursor to the end to destination cursor";
                        }
                    }
                    else
                    {
                        // Source-cursor start with an end-relative destination.
                        if (radioUpToTheBeginning.Checked == true)
                        {
                            // Destination offset 10 gives 07 0C 00 00 80 00 FF F5.
                            strCompose = strCompose + "07 0C";
                            strCompose = strCompose + " 00 00";
                            strCompose = strCompose + " 80 00";
                            int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter2.Text.Trim());
                            strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                            strText = "Copy from source cursor to the beginning to " + (cmbCharacter2.Text.Trim()) + " characters from the end";
                        }
                        else if (radioBlockDelete1.Checked == true)
                        {
                            // Count 2 and destination offset 1 give 07 0C 00 00 00 02 FF FE.
                            strCompose = strCompose + "07 0C";
                            strCompose = strCompose + " 00 00";
                            strCompose = strCompose + " " + Convert.ToInt32(numUpDownReverse.Text.Trim()).ToString("X4").Insert(2, " ");
                            int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter2.Text.Trim());
                            strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                            strText = "Copy the " + (numUpDownReverse.Text.Trim()) + " characters after source cursor to " + (cmbCharacter2.Text.Trim()) + " characters from the end";
                        }
                        else
                        {
                            // Destination offset 4 gives 07 0C 00 00 7F FF FF FB.
                            strCompose = strCompose + "07 0C";
                            strCompose = strCompose + " 00 00";
                            strCompose = strCompose + " 7F FF";
                            int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter2.Text.Trim());
                            strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                            strText = "Copy from source cursor to the end to " + (cmbCharacter2.Text.Trim()) + " characters from the end";
                        }
                    }
                }
                else
                {
                    // End-relative start for a copy. As in block move, the count is not compared
                    // with the offset.
                    if (radioBeginningOfData2.Checked == true)
                    {
                        if (radioUpToTheBeginning.Checked == true)
                        {
                            // Offset 6 and destination 2 give 07 0C FF F9 80 00 00 02. The text
                            // has no space between the word position and the number.
                            strCompose = strCompose + "07 0C";
                            int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter1.Text.Trim());
                            strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " 80 00";
                            strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter2.Text.Trim()).ToString("X4").Insert(2, " ");
                            strText = "Copy all characters preceding the last " + (cmbCharacter1.Text.Trim()) + " characters to position" + (cmbCharacter2.Text.Trim());
                        }
                        else if (radioBlockDelete1.Checked == true)
                        {
                            // Offset 6, count 10 and destination 2 give 07 0C FF F9 00 0A 00 02.
                            strCompose = strCompose + "07 0C";
                            int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter1.Text.Trim());
                            strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " " + Convert.ToInt32(numUpDownReverse.Text.Trim()).ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter2.Text.Trim()).ToString("X4").Insert(2, " ");
                            strText = "Copy the " + (numUpDownReverse.Text.Trim()) + " characters after the last " + (cmbCharacter1.Text.Trim()) + " characters to position " + (cmbCharacter2.Text.Trim());
                        }
                        else
                        {
                            // Offset 3 and destination 7 give 07 0C FF FC 7F FF 00 07.
                            strCompose = strCompose + "07 0C";
                            int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter1.Text.Trim());
                            strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " 7F FF";
                            strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter2.Text.Trim()).ToString("X4").Insert(2, " ");
                            strText = "Copy the last " + (cmbCharacter1.Text.Trim()) + " characters to position " + (cmbCharacter2.Text.Trim());
                        }
                    }
                    else if (radioUseSourceCursor2.Checked == true)
                    {
                        // End-relative start with the 00 00 destination; only cmbCharacter1 and,
                        // for a fixed count, numUpDownReverse are parsed.
                        if (radioUpToTheBeginning.Checked == true)
                        {
                            // Offset 6 gives 07 0C FF F9 80 00 00 00.
                            strCompose = strCompose + "07 0C";
                            int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter1.Text.Trim());
                            strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " 80 00";
                            strCompose = strCompose + " 00 00";
                            strText = "Copy all characters preceding the last " + (cmbCharacter1.Text.Trim()) + " characters to destination cursor";
                        }
                        else if (radioBlockDelete1.Checked == true)
                        {
                            // Offset 4 with count 2 gives 07 0C FF FB 00 02 00 00.
                            strCompose = strCompose + "07 0C";
                            int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter1.Text.Trim());
                            strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " " + Convert.ToInt32(numUpDownReverse.Text.Trim()).ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " 00 00";
                            strText = "Copy the " + (numUpDownReverse.Text.Trim()) + " characters after the last " + (cmbCharacter1.Text.Trim()) + " characters to destination cursor";
                        }
                        else
                        {
                            // Offset 3 gives 07 0C FF FC 7F FF 00 00.
                            strCompose = strCompose + "07 0C";
                            int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter1.Text.Trim());
                            strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " 7F FF";
                            strCompose = strCompose + " 00 00";
                            strText = "Copy the last " + (cmbCharacter1.Text.Trim()) + " characters to destination cursor";
                        }
                    }
                    else
                    {
                        // The start and the destination are both end-relative, computed one after
                        // the other in intTemp.
                        if (radioUpToTheBeginning.Checked == true)
                        {
                            // intTemp is overwritten for the destination only after the start word
                            // has been appended, so both values reach strCompose.
                            strCompose = strCompose + "07 0C";
                            int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter1.Text.Trim());
                            strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " 80 00";
                            intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter2.Text.Trim());
                            strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                            strText = "Copy all characters preceding the last " + (cmbCharacter1.Text.Trim()) + " characters to " + (cmbCharacter2.Text.Trim()) + " characters from the end";
                        }
                        else if (radioBlockDelete1.Checked == true)
                        {
                            // Offset 6, count 2 and destination offset 1 give 07 0C FF F9 00 02 FF
                            // FE.
                            strCompose = strCompose + "07 0C";
                            int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter1.Text.Trim());
                            strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " " + Convert.ToInt32(numUpDownReverse.Text.Trim()).ToString("X4").Insert(2, " ");
                            intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter2.Text.Trim());
                            strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                            strText = "Copy the " + (numUpDownReverse.Text.Trim()) + " characters after the last " + (cmbCharacter1.Text.Trim()) + " characters to " + (cmbCharacter2.Text.Trim()) + " characters from the end";
                        }
                        else
                        {
                            // Offset 3 and destination offset 3 give 07 0C FF FC 7F FF FF FC.
                            strCompose = strCompose + "07 0C";
                            int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter1.Text.Trim());
                            strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " 7F FF";
                            intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter2.Text.Trim());
                            strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                            strText = "Copy the last " + (cmbCharacter1.Text.Trim()) + " characters to " + (cmbCharacter2.Text.Trim()) + " characters from the end";
                        }
                    }
                }
            }
            else if (radioBlockInsert.Checked == true)
            {
                // Block insert writes a length byte, 0A, a position word, a byte count and the
                // payload from strInsertCharacter1, two characters per byte. Only the first anchor
                // group matters; the second anchor group and the extent radios are not read.
                if (radioBeginningOfData1.Checked == true)
                {
                    // A null or empty payload skips the whole branch, so strCompose and strText
                    // stay unchanged and the dialog still closes with OK.
                    if (strInsertCharacter1 != null && strInsertCharacter1 != "")
                    {
                        // Two characters make one byte, so a 6-character payload counts 3 bytes.
                        // An odd length is rounded down here, but the pairing loop below then
                        // reads one element past the end and throws IndexOutOfRangeException.
                        int intData = strInsertCharacter1.Length / 2;
                        // The length byte counts what follows it: 0A, the two-byte position and
                        // the count byte make 4, plus the payload. A 3-byte payload gives 7.
                        int intCommandLength = intData + 0x04;
                        // X2 writes the length with no space before it, directly after whatever
                        // strCompose already holds. A payload over 251 bytes pushes the length
                        // past 255, and X2 then writes three digits.
                        strCompose = strCompose + intCommandLength.ToString("X2");
                        strCompose = strCompose + " 0A";
                        // Position 5 with a 3-byte payload builds 07 0A 00 05 03, followed by the
                        // payload bytes.
                        strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter1.Text.Trim()).ToString("X4").Insert(2, " ");
                        // The count byte repeats intData, so the payload size appears twice: once
                        // inside the length and once on its own.
                        strCompose = strCompose + " " + intData.ToString("X2");
                        char[] charTemp = strInsertCharacter1.ToCharArray();
                        int intDataLength = strInsertCharacter1.Length;
                        string strTemp = null;
                        // The loop advances by two on each pass, once in the for header and once
                        // through the i++ inside. It copies each character pair followed by a
                        // space, so 0A1B2C becomes 0A 1B 2C with a space after the last pair.
                        for (int i = 0; i < intDataLength; i++)
                        {
                            strTemp = strTemp + charTemp[i];
                            // This inner increment is what pairs the characters. It relies on an
                            // even length, because charTemp[i] is read right after it without a
                            // bounds check.
                            i++;
                            strTemp = strTemp + charTemp[i];
                            strTemp = strTemp + " ";
                        }
                        // The leading space separates the payload from the count byte, and the
                        // loop's trailing space stays at the end of strCompose. The full insert
                        // for 0A1B2C at position 5 is therefore 07 0A 00 05 03 0A 1B 2C followed
                        // by a space.
                        strCompose = strCompose + " " + strTemp;
                        // The text uses txtOriginalData, while the bytes come from
                        // strInsertCharacter1. These are separate fields, and nothing here checks
                        // that they agree.
                        strText = "Insert " + (txtOriginalData.Text.Trim()) + " at position " + (cmbCharacter1.Text.Trim());
                    }
                }
                else if (radioUseSourceCursor1.Checked == true)
                {
                    // Same payload handling as the absolute case; for the source cursor the
                    // position word is the constant 00 00, and cmbCharacter1 is not parsed.
                    if (strInsertCharacter1 != null && strInsertCharacter1 != "")
                    {
                        int intData = strInsertCharacter1.Length / 2;
                        int intCommandLength = intData + 0x04;
                        strCompose = strCompose + intCommandLength.ToString("X2");
                        strCompose = strCompose + " 0A";
                        // With the 2-byte payload 0A1B, this branch writes 06 0A 00 00 02 0A 1B
                        // and a trailing space.
                        strCompose = strCompose + " 00 00";
                        strCompose = strCompose + " " + intData.ToString("X2");
                        char[] charTemp = strInsertCharacter1.ToCharArray();
                        int intDataLength = strInsertCharacter1.Length;
                        string strTemp = null;
                        for (int i = 0; i < intDataLength; i++)
                        {
                            strTemp = strTemp + charTemp[i];
                            i++;
                            strTemp = strTemp + charTemp[i];
                            strTemp = strTemp + " ";
                        }
                        strCompose = strCompose + " " + strTemp;
                        strText = "Insert " + (txtOriginalData.Text.Trim()) + " at source cursor";
                    }
                }
                else
                {
                    // End-relative insert: the position is 0xFFFF minus cmbCharacter1, computed
                    // into a variable that held the length a moment before.
                    if (strInsertCharacter1 != null && strInsertCharacter1 != "")
                    {
                        int intData = strInsertCharacter1.Length / 2;
                        int intCommandLength = intData + 0x04;
                        // The length is appended before intCommandLength is reused for the
                        // position, so these two steps cannot swap places.
                        strCompose = strCompose + intCommandLength.ToString("X2");
                        strCompose = strCompose + " 0A";
                        // intCommandLength now holds the end-relative position: offset 2 gives
                        // 0xFFFD. A 1-byte payload 0C at that offset produces 05 0A FF FD 01 0C.
                        intCommandLength = 0x0000ffff - Convert.ToInt32(cmbCharacter1.Text.Trim());
                        strCompose = strCompose + " " + intCommandLength.ToString("X4").Insert(2, " ");
                        strCompose = strCompose + " " + intData.ToString("X2");
                        char[] charTemp = strInsertCharacter1.ToCharArray();
                        int intDataLength = strInsertCharacter1.Length;
                        string strTemp = null;
                        for (int i = 0; i < intDataLength; i++)
                        {
                            strTemp = strTemp + charTemp[i];
                            i++;
                            strTemp = strTemp + charTemp[i];
                            strTemp = strTemp + " ";
                        }
                        strCompose = strCompose + " " + strTemp;
                        strText = "Insert " + (txtOriginalData.Text.Trim()) + " at " + (cmbCharacter1.Text.Trim()) + " characters from the end";
                    }
                }
            }
            else if (radioBlockFind.Checked == true)
            {
                // Block find needs a non-empty strInsertCharacter1, checked once for all of its
                // branches. The layout is length, 0D, a byte that is 00 when radioSourceCursor is
                // checked and 01 otherwise, a start word, an end word, a count byte and the
                // pattern bytes. An empty pattern writes nothing.
                if (strInsertCharacter1 != null && strInsertCharacter1 != "")
                {
                    // The first anchor group shapes the start word. The chain continues past
                    // radioUseSourceCursor1 with tests on the second group, which cover the
                    // end-relative start.
                    if (radioBeginningOfData1.Checked == true)
                    {
                        // With an absolute start, the second anchor group picks the end word:
                        // absolute, 00 00, or end-relative.
                        if (radioBeginningOfData2.Checked == true)
                        {
                            // radioSourceCursor only switches the byte after 0D between 00 and 01
                            // and changes the text; everything else in the pair of branches is
                            // identical.
                            if (radioSourceCursor.Checked == true)
                            {
                                int intData = strInsertCharacter1.Length / 2;
                                // Before the pattern, the length counts the 7 bytes after it: 0D,
                                // the 00 or 01 byte, two position words and the count byte. A
                                // 4-byte pattern gives 11, written 0B.
                                int intCommandLength = intData + 0x07;
                                strCompose = strCompose + intCommandLength.ToString("X2");
                                // 0D and the 00 after it are written as one string. The sibling
                                // branch writes 0D 01 when radioSourceCursor is not checked.
                                strCompose = strCompose + " 0D 00";
                                // Start 1, end 50 and pattern 0A1B give 09 0D 00 00 01 00 32 02 0A
                                // 1B, plus a trailing space.
                                strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter1.Text.Trim()).ToString("X4").Insert(2, " ");
                                strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter2.Text.Trim()).ToString("X4").Insert(2, " ");
                                strCompose = strCompose + " " + intData.ToString("X2");
                                char[] charTemp = strInsertCharacter1.ToCharArray();
                                int intDataLength = strInsertCharacter1.Length;
                                string strTemp = null;
                                for (int i = 0; i < intDataLength; i++)
                                {
                                    strTemp = strTemp + charTemp[i];
                                    i++;
                                    strTemp = strTemp + charTemp[i];
                                    strTemp = strTemp + " ";
                                }
                                strCompose = strCompose + " " + strTemp;
                                // As in insert, the text shows txtOriginalData rather than the hex
                                // pattern that was actually written.
                                strText = "Find " + (txtOriginalData.Text.Trim()) + " between position " + (cmbCharacter1.Text.Trim()) + " and postion " + (cmbCharacter2.Text.Trim()) + " with source cursor";
                            }
                            else
                            {
                                int intData = strInsertCharacter1.Length / 2;
                                int intCommandLength = intData + 0x07;
                                strCompose = strCompose + intCommandLength.ToString("X2");
                                // Identical to the previous branch apart from the 01 byte: start
                                // 1, end 50 and pattern 0A1B give 09 0D 01 00 01 00 32 02 0A 1B.
                                strCompose = strCompose + " 0D 01";
                                strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter1.Text.Trim()).ToString("X4").Insert(2, " ");
                                strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter2.Text.Trim()).ToString("X4").Insert(2, " ");
                                strCompose = strCompose + " " + intData.ToString("X2");
                                char[] charTemp = strInsertCharacter1.ToCharArray();
                                int intDataLength = strInsertCharacter1.Length;
                                string strTemp = null;
                                for (int i = 0; i < intDataLength; i++)
                                {
                                    strTemp = strTemp + charTemp[i];
                                    i++;
                                    strTemp = strTemp + charTemp[i];
                                    strTemp = strTemp + " ";
                                }
                                strCompose = strCompose + " " + strTemp;
                                strText = "Find " + (txtOriginalData.Text.Trim()) + " between position " + (cmbCharacter1.Text.Trim()) + " and postion " + (cmbCharacter2.Text.Trim()) + " with destination cursor";
                            }
                        }
                        else if (radioUseSourceCursor2.Checked == true)
                        {
                            // The end slot becomes 00 00 via radioUseSourceCursor2, and
                            // cmbCharacter2 is not parsed.
                            if (radioSourceCursor.Checked == true)
                            {
                                // Start 10 with a 1-byte pattern gives 08 0D 00 00 0A 00 00 01,
                                // followed by the pattern byte.
                                int intData = strInsertCharacter1.Length / 2;
                                int intCommandLength = intData + 0x07;
                                strCompose = strCompose + intCommandLength.ToString("X2");
                                strCompose = strCompose + " 0D 00";
                                strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter1.Text.Trim()).ToString("X4").Insert(2, " ");
                                strCompose = strCompose + " 00 00";
                                strCompose = strCompose + " " + intData.ToString("X2");
                                char[] charTemp = strInsertCharacter1.ToCharArray();
                                int intDataLength = strInsertCharacter1.Length;
                                string strTemp = null;
                                for (int i = 0; i < intDataLength; i++)
                                {
                                    strTemp = strTemp + charTemp[i];
                                    i++;
                                    strTemp = strTemp + charTemp[i];
                                    strTemp = strTemp + " ";
                                }
                                strCompose = strCompose + " " + strTemp;
                                strText = "Find " + (txtOriginalData.Text.Trim()) + " between position " + (cmbCharacter1.Text.Trim()) + " and destination cursor with source cursor";
                            }
                            else
                            {
                                // Position 10 with pattern 0A gives 08 0D 01 00 0A 00 00 01 0A.
                                int intData = strInsertCharacter1.Length / 2;
                                int intCommandLength = intData + 0x07;
                                strCompose = strCompose + intCommandLength.ToString("X2");
                                strCompose = strCompose + " 0D 01";
                                strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter1.Text.Trim()).ToString("X4").Insert(2, " ");
                                strCompose = strCompose + " 00 00";
                                strCompose = strCompose + " " + intData.ToString("X2");
                                char[] charTemp = strInsertCharacter1.ToCharArray();
                                int intDataLength = strInsertCharacter1.Length;
                                string strTemp = null;
                                for (int i = 0; i < intDataLength; i++)
                                {
                                    strTemp = strTemp + charTemp[i];
                                    i++;
                                    strTemp = strTemp + charTemp[i];
                                    strTemp = strTemp + " ";
                                }
                                strCompose = strCompose + " " + strTemp;
                                strText = "Find " + (txtOriginalData.Text.Trim()) + " between position " + (cmbCharacter1.Text.Trim()) + " and destination cursor with destination cursor";
                            }
                        }
                        else
                        {
                            // End-relative end: intCommandLength is appended first and then reused
                            // for 0xFFFF minus cmbCharacter2.
                            if (radioSourceCursor.Checked == true)
                            {
                                int intData = strInsertCharacter1.Length / 2;
                                int intCommandLength = intData + 0x07;
                                strCompose = strCompose + intCommandLength.ToString("X2");
                                strCompose = strCompose + " 0D 00";
                                strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter1.Text.Trim()).ToString("X4").Insert(2, " ");
                                // The order matters: the length is already in strCompose, so the
                                // variable is free to hold the end word. End offset 1 gives FF FE.
                                intCommandLength = 0x0000ffff - Convert.ToInt32(cmbCharacter2.Text.Trim());
                                strCompose = strCompose + " " + intCommandLength.ToString("X4").Insert(2, " ");
                                strCompose = strCompose + " " + intData.ToString("X2");
                                char[] charTemp = strInsertCharacter1.ToCharArray();
                                int intDataLength = strInsertCharacter1.Length;
                                string strTemp = null;
                                for (int i = 0; i < intDataLength; i++)
                                {
                                    strTemp = strTemp + charTemp[i];
                                    i++;
                                    strTemp = strTemp + charTemp[i];
                                    strTemp = strTemp + " ";
                                }
                                strCompose = strCompose + " " + strTemp;
                                strText = "Find " + (txtOriginalData.Text.Trim()) + " between position " + (cmbCharacter1.Text.Trim()) + " and postion " + (cmbCharacter2.Text.Trim()) + " characters from the end with source cursor";
                            }
                            else
                            {
                                int intData = strInsertCharacter1.Length / 2;
                                int intCommandLength = intData + 0x07;
                                strCompose = strCompose + intCommandLength.ToString("X2");
                                strCompose = strCompose + " 0D 01";
                                strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter1.Text.Trim()).ToString("X4").Insert(2, " ");
                                // Destination-cursor form of the end-relative end. Start 3 with
                                // end offset 0 writes 00 03 FF FF.
                                intCommandLength = 0x0000ffff - Convert.ToInt32(cmbCharacter2.Text.Trim());
                                strCompose = strCompose + " " + intCommandLength.ToString("X4").Insert(2, " ");
                                strCompose = strCompose + " " + intData.ToString("X2");
                                char[] charTemp = strInsertCharacter1.ToCharArray();
                                int intDataLength = strInsertCharacter1.Length;
                                string strTemp = null;
                                for (int i = 0; i < intDataLength; i++)
                                {
                                    strTemp = strTemp + charTemp[i];
                                    i++;
                                    strTemp = strTemp + charTemp[i];
                                    strTemp = strTemp + " ";
                                }
                                strCompose = strCompose + " " + strTemp;
                                strText = "Find " + (txtOriginalData.Text.Trim()) + " between position " + (cmbCharacter1.Text.Trim()) + " and postion " + (cmbCharacter2.Text.Trim()) + " characters from the end with destination cursor";
                            }
                        }
                    }
                    else if (radioUseSourceCursor1.Checked == true)
                    {
                        // Source-cursor start: the start word is 00 00, and cmbCharacter1 is not
                        // parsed in any of the following six branches.
                        if (radioBeginningOfData2.Checked == true)
                        {
                            if (radioSourceCursor.Checked == true)
                            {
                                // End 100 with a 1-byte pattern gives 08 0D 00 00 00 00 64 01,
                                // followed by the byte.
                                int intData = strInsertCharacter1.Length / 2;
                                int intCommandLength = intData + 0x07;
                                strCompose = strCompose + intCommandLength.ToString("X2");
                                strCompose = strCompose + " 0D 00";
                                strCompose = strCompose + " 00 00";
                                strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter2.Text.Trim()).ToString("X4").Insert(2, " ");
                                strCompose = strCompose + " " + intData.ToString("X2");
                                char[] charTemp = strInsertCharacter1.ToCharArray();
                                int intDataLength = strInsertCharacter1.Length;
                                string strTemp = null;
                                for (int i = 0; i < intDataLength; i++)
                                {
                                    strTemp = strTemp + charTemp[i];
                                    i++;
                                    strTemp = strTemp + charTemp[i];
                                    strTemp = strTemp + " ";
                                }
                                strCompose = strCompose + " " + strTemp;
                                strText = "Find " + (txtOriginalData.Text.Trim()) + " between source cursor and position " + (cmbCharacter2.Text.Trim()) + " with source cursor";
                            }
                            else
                            {
                                // The 0D 01 version of the branch above; end 100 with the same
                                // pattern gives 08 0D 01 00 00 00 64 01.
                                int intData = strInsertCharacter1.Length / 2;
                                int intCommandLength = intData + 0x07;
                                strCompose = strCompose + intCommandLength.ToString("X2");
                                strCompose = strCompose + " 0D 01";
                                strCompose = strCompose + " 00 00";
                                strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter2.Text.Trim()).ToString("X4").Insert(2, " ");
                                strCompose = strCompose + " " + intData.ToString("X2");
                                char[] charTemp = strInsertCharacter1.ToCharArray();
                                int intDataLength = strInsertCharacter1.Length;
                                string strTemp = null;
                                for (int i = 0; i < intDataLength; i++)
                                {
                                    strTemp = strTemp + charTemp[i];
                                    i++;
                                    strTemp = strTemp + charTemp[i];
                                    strTemp = strTemp + " ";
                                }
                                strCompose = strCompose + " " + strTemp;
                                strText = "Find " + (txtOriginalData.Text.Trim()) + " between source cursor and position " + (cmbCharacter2.Text.Trim()) + " with destination cursor";
                            }
                        }
                        else if (radioUseSourceCursor2.Checked == true)
                        {
                            // Both slots are 00 00, so only the pattern and radioSourceCursor
                            // affect the bytes.
                            if (radioSourceCursor.Checked == true)
                            {
                                // A 1-byte pattern gives 08 0D 00 00 00 00 00 01, followed by that
                                // byte.
                                int intData = strInsertCharacter1.Length / 2;
                                int intCommandLength = intData + 0x07;
                                strCompose = strCompose + intCommandLength.ToString("X2");
                                strCompose = strCompose + " 0D 00";
                                strCompose = strCompose + " 00 00";
                                strCompose = strCompose + " 00 00";
                                strCompose = strCompose + " " + intData.ToString("X2");
                                char[] charTemp = strInsertCharacter1.ToCharArray();
                                int intDataLength = strInsertCharacter1.Length;
                                string strTemp = null;
                                for (int i = 0; i < intDataLength; i++)
                                {
                                    strTemp = strTemp + charTemp[i];
                                    i++;
                                    strTemp = strTemp + charTemp[i];
                                    strTemp = strTemp + " ";
                                }
                                strCompose = strCompose + " " + strTemp;
                                strText = "Find " + (txtOriginalData.Text.Trim()) + " between source cursor and destination cursor with source cursor";
                            }
                            else
                            {
                                // Same as the branch above with 0D 01; no position field is
                                // parsed.
                                int intData = strInsertCharacter1.Length / 2;
                                int intCommandLength = intData + 0x07;
                                strCompose = strCompose + intCommandLength.ToString("X2");
                                strCompose = strCompose + " 0D 01";
                                strCompose = strCompose + " 00 00";
                                strCompose = strCompose + " 00 00";
                                strCompose = strCompose + " " + intData.ToString("X2");
                                char[] charTemp = strInsertCharacter1.ToCharArray();
                                int intDataLength = strInsertCharacter1.Length;
                                string strTemp = null;
                                for (int i = 0; i < intDataLength; i++)
                                {
                                    strTemp = strTemp + charTemp[i];
                                    i++;
                                    strTemp = strTemp + charTemp[i];
                                    strTemp = strTemp + " ";
                                }
                                strCompose = strCompose + " " + strTemp;
                                strText = "Find " + (txtOriginalData.Text.Trim()) + " between source cursor and destination cursor with destionation cursor";
                            }
                        }
                        else
                        {
                            // The start is 00 00 and the end is end-relative via cmbCharacter2.
                            if (radioSourceCursor.Checked == true)
                            {
                                // End offset 5 gives 0xFFFA, so a 2-byte pattern produces 09 0D 00
                                // 00 00 FF FA 02 and then the bytes.
                                int intData = strInsertCharacter1.Length / 2;
                                int intCommandLength = intData + 0x07;
                                strCompose = strCompose + intCommandLength.ToString("X2");
                                strCompose = strCompose + " 0D 00";
                                strCompose = strCompose + " 00 00";
                                intCommandLength = 0x0000ffff - Convert.ToInt32(cmbCharacter2.Text.Trim());
                                strCompose = strCompose + " " + intCommandLength.ToString("X4").Insert(2, " ");
                                strCompose = strCompose + " " + intData.ToString("X2");
                                char[] charTemp = strInsertCharacter1.ToCharArray();
                                int intDataLength = strInsertCharacter1.Length;
                                string strTemp = null;
                                for (int i = 0; i < intDataLength; i++)
                                {
                                    strTemp = strTemp + charTemp[i];
                                    i++;
                                    strTemp = strTemp + charTemp[i];
                                    strTemp = strTemp + " ";
                                }
                                strCompose = strCompose + " " + strTemp;
                                strText = "Find " + (txtOriginalData.Text.Trim()) + " between source cursor and " + (cmbCharacter2.Text.Trim()) + " characters from the end  with source cursor";
                            }
                            else
                            {
                                // The 0D 01 counterpart; end offset 5 again writes FF FA in the
                                // end slot.
                                int intData = strInsertCharacter1.Length / 2;
                                int intCommandLength = intData + 0x07;
                                strCompose = strCompose + intCommandLength.ToString("X2");
                                strCompose = strCompose + " 0D 01";
                                strCompose = strCompose + " 00 00";
                                intCommandLength = 0x0000ffff - Convert.ToInt32(cmbCharacter2.Text.Trim());
                                strCompose = strCompose + " " + intCommandLength.ToString("X4").Insert(2, " ");
                                strCompose = strCompose + " " + intData.ToString("X2");
                                char[] charTemp = strInsertCharacter1.ToCharArray();
                                int intDataLength = strInsertCharacter1.Length;
                                string strTemp = null;
                                for (int i = 0; i < intDataLength; i++)
                                {
                                    strTemp = strTemp + charTemp[i];
                                    i++;
                                    strTemp = strTemp + charTemp[i];
                                    strTemp = strTemp + " ";
                                }
                                strCompose = strCompose + " " + strTemp;
                                strText = "Find " + (txtOriginalData.Text.Trim()) + " between source cursor and " + (cmbCharacter2.Text.Trim()) + " characters from the end  with destination cursor";
                            }
                        }
                    }
                    else if (radioBeginningOfData2.Checked == true)
                    {
                        // This branch and the two after it belong to the same else-if chain as the
                        // radioBeginningOfData1 and radioUseSourceCursor1 tests. They therefore
                        // run only when the first anchor is end-relative, and they pick the end
                        // slot from the second group.
                        if (radioSourceCursor.Checked == true)
                        {
                            int intData = strInsertCharacter1.Length / 2;
                            int intCommandLength = intData + 0x07;
                            strCompose = strCompose + intCommandLength.ToString("X2");
                            strCompose = strCompose + " 0D 00";
                            // intTemple holds 0xFFFF minus the start offset, so offset 10 gives FF
                            // F5. With end 20 and a 2-byte pattern, the header is 09 0D 00 FF F5
                            // 00 14 02.
                            int intTemple = 0x0000ffff - Convert.ToInt32(cmbCharacter1.Text.Trim());
                            strCompose = strCompose + " " + intTemple.ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter2.Text.Trim()).ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " " + intData.ToString("X2");
                            char[] charTemp = strInsertCharacter1.ToCharArray();
                            int intDataLength = strInsertCharacter1.Length;
                            string strTemp = null;
                            for (int i = 0; i < intDataLength; i++)
                            {
                                strTemp = strTemp + charTemp[i];
                                i++;
                                strTemp = strTemp + charTemp[i];
                                strTemp = strTemp + " ";
                            }
                            strCompose = strCompose + " " + strTemp;
                            strText = "Find " + (txtOriginalData.Text.Trim()) + " between " + (cmbCharacter1.Text.Trim()) + " characters from the end and position " + (cmbCharacter2.Text.Trim()) + " with source cursor";
                        }
                        else
                        {
                            // Destination-cursor form of the previous branch, writing 0D 01; the
                            // same inputs give 09 0D 01 FF F5 00 14 02.
                            int intData = strInsertCharacter1.Length / 2;
                            int intCommandLength = intData + 0x07;
                            strCompose = strCompose + intCommandLength.ToString("X2");
                            strCompose = strCompose + " 0D 01";
                            int intTemple = 0x0000ffff - Convert.ToInt32(cmbCharacter1.Text.Trim());
                            strCompose = strCompose + " " + intTemple.ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter2.Text.Trim()).ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " " + intData.ToString("X2");
                            char[] charTemp = strInsertCharacter1.ToCharArray();
                            int intDataLength = strInsertCharacter1.Length;
                            string strTemp = null;
                            for (int i = 0; i < intDataLength; i++)
                            {
                                strTemp = strTemp + charTemp[i];
                                i++;
                                strTemp = strTemp + charTemp[i];
                                strTemp = strTemp + " ";
                            }
                            strCompose = strCompose + " " + strTemp;
                            strText = "Find " + (txtOriginalData.Text.Trim()) + " between " + (cmbCharacter1.Text.Trim()) + " characters from the end and position " + (cmbCharacter2.Text.Trim()) + " with destionation cursor";
                        }
                    }
                    else if (radioUseSourceCursor2.Checked == true)
                    {
                        // End-relative start with the 00 00 end slot; cmbCharacter2 is not parsed.
                        if (radioSourceCursor.Checked == true)
                        {
                            // Offset 10 with a 2-byte pattern gives 09 0D 00 FF F5 00 00 02.
                            int intData = strInsertCharacter1.Length / 2;
                            int intCommandLength = intData + 0x07;
                            strCompose = strCompose + intCommandLength.ToString("X2");
                            strCompose = strCompose + " 0D 00";
                            int intTemple = 0x0000ffff - Convert.ToInt32(cmbCharacter1.Text.Trim());
                            strCompose = strCompose + " " + intTemple.ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " 00 00";
                            strCompose = strCompose + " " + intData.ToString("X2");
                            char[] charTemp = strInsertCharacter1.ToCharArray();
                            int intDataLength = strInsertCharacter1.Length;
                            string strTemp = null;
                            for (int i = 0; i < intDataLength; i++)
                            {
                                strTemp = strTemp + charTemp[i];
                                i++;
                                strTemp = strTemp + charTemp[i];
                                strTemp = strTemp + " ";
                            }
                            strCompose = strCompose + " " + strTemp;
                            strText = "Find " + (txtOriginalData.Text.Trim()) + " between " + (cmbCharacter1.Text.Trim()) + " characters from the end and destination cursor with source cursor";
                        }
                        else
                        {
                            // 0D 01 version; the start word is again 0xFFFF minus cmbCharacter1.
                            int intData = strInsertCharacter1.Length / 2;
                            int intCommandLength = intData + 0x07;
                            strCompose = strCompose + intCommandLength.ToString("X2");
                            strCompose = strCompose + " 0D 01";
                            int intTemple = 0x0000ffff - Convert.ToInt32(cmbCharacter1.Text.Trim());
                            strCompose = strCompose + " " + intTemple.ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " 00 00";
                            strCompose = strCompose + " " + intData.ToString("X2");
                            char[] charTemp = strInsertCharacter1.ToCharArray();
                            int intDataLength = strInsertCharacter1.Length;
                            string strTemp = null;
                            for (int i = 0; i < intDataLength; i++)
                            {
                                strTemp = strTemp + charTemp[i];
                                i++;
                                strTemp = strTemp + charTemp[i];
                                strTemp = strTemp + " ";
                            }
                            strCompose = strCompose + " " + strTemp;
                            strText = "Find " + (txtOriginalData.Text.Trim()) + " between " + (cmbCharacter1.Text.Trim()) + " characters from the end and destination cursor with destination cursor";
                        }
                    }
                    else
                    {
                        // Both slots are end-relative. intTemple is recomputed for the end after
                        // the start word has been appended.
                        if (radioSourceCursor.Checked == true)
                        {
                            int intData = strInsertCharacter1.Length / 2;
                            int intCommandLength = intData + 0x07;
                            strCompose = strCompose + intCommandLength.ToString("X2");
                            strCompose = strCompose + " 0D 00";
                            int intTemple = 0x0000ffff - Convert.ToInt32(cmbCharacter1.Text.Trim());
                            strCompose = strCompose + " " + intTemple.ToString("X4").Insert(2, " ");
                            // Start offset 10 and end offset 1 give FF F5 FF FE in the two
                            // position slots.
                            intTemple = 0x0000ffff - Convert.ToInt32(cmbCharacter2.Text.Trim());
                            strCompose = strCompose + " " + intTemple.ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " " + intData.ToString("X2");
                            char[] charTemp = strInsertCharacter1.ToCharArray();
                            int intDataLength = strInsertCharacter1.Length;
                            string strTemp = null;
                            for (int i = 0; i < intDataLength; i++)
                            {
                                strTemp = strTemp + charTemp[i];
                                i++;
                                strTemp = strTemp + charTemp[i];
                                strTemp = strTemp + " ";
                            }
                            strCompose = strCompose + " " + strTemp;
                            strText = "Find " + (txtOriginalData.Text.Trim()) + " between " + (cmbCharacter1.Text.Trim()) + " characters from the end and " + (cmbCharacter2.Text.Trim()) + " characters from the end with source cursor";
                        }
                        else
                        {
                            // 0D 01 version with both words counted back from the end.
                            int intData = strInsertCharacter1.Length / 2;
                            int intCommandLength = intData + 0x07;
                            strCompose = strCompose + intCommandLength.ToString("X2");
                            strCompose = strCompose + " 0D 01";
                            int intTemple = 0x0000ffff - Convert.ToInt32(cmbCharacter1.Text.Trim());
                            strCompose = strCompose + " " + intTemple.ToString("X4").Insert(2, " ");
                            intTemple = 0x0000ffff - Convert.ToInt32(cmbCharacter2.Text.Trim());
                            strCompose = strCompose + " " + intTemple.ToString("X4").Insert(2, " ");
                            strCompose = strCompose + " " + intData.ToString("X2");
                            char[] charTemp = strInsertCharacter1.ToCharArray();
                            int intDataLength = strInsertCharacter1.Length;
                            string strTemp = null;
                            for (int i = 0; i < intDataLength; i++)
                            {
                                strTemp = strTemp + charTemp[i];
                                i++;
                                strTemp = strTemp + charTemp[i];
                                strTemp = strTemp + " ";
                            }
                            strCompose = strCompose + " " + strTemp;
                            strText = "Find " + (txtOriginalData.Text.Trim()) + " between " + (cmbCharacter1.Text.Trim()) + " characters from the end and " + (cmbCharacter2.Text.Trim()) + " characters from the end with destination cursor";
                        }
                    }
                }
            }
            else if (radioOptionalReplace.Checked == true)
            {
                // Optional replace requires both hex strings, strInsertCharacter1 and
                // strInsertCharacter2; if either one is null or empty, nothing is written. The
                // layout is length, 0B, start word, end word, an occurrence byte, then the count
                // and bytes of the first string, then the count and bytes of the second.
                if (strInsertCharacter1 != null && strInsertCharacter1 != "")
                {
                    // The second string is checked separately, so a valid first string alone still
                    // produces no bytes.
                    if (strInsertCharacter2 != null && strInsertCharacter2 != "")
                    {
                        // The anchor chain follows the same structure as block find: absolute
                        // start, source-cursor start, then three else-if branches for an
                        // end-relative start.
                        if (radioBeginningOfData1.Checked == true)
                        {
                            if (radioBeginningOfData2.Checked == true)
                            {
                                // With chkRelpaceAll checked, the occurrence byte is 00;
                                // unchecked, numUpDown2 supplies it as two hex digits.
                                if (chkRelpaceAll.Checked == true)
                                {
                                    // intData1 and intData2 are the byte counts of the two
                                    // strings, at two characters per byte. Odd lengths are rounded
                                    // down here and then make the pairing loops throw.
                                    int intData1 = strInsertCharacter1.Length / 2;
                                    int intData2 = strInsertCharacter2.Length / 2;
                                    // Besides the two payloads, eight bytes follow the length: 0B,
                                    // two position words, the occurrence byte and two count bytes.
                                    // Strings of 2 and 3 bytes give 13, written 0D.
                                    int intCommandLength = intData1 + intData2 + 0x08;
                                    strCompose = strCompose + intCommandLength.ToString("X2");
                                    strCompose = strCompose + " 0B";
                                    // Positions 1 and 40 with strings 0A1B and 1C2D3E,
                                    // replace-all, give 0D 0B 00 01 00 28 00 02 0A 1B, then 03 1C
                                    // 2D 3E.
                                    strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter1.Text.Trim()).ToString("X4").Insert(2, " ");
                                    strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter2.Text.Trim()).ToString("X4").Insert(2, " ");
                                    // This 00 takes the place of the count from numUpDown2, which
                                    // the non-replace-all branch writes.
                                    strCompose = strCompose + " 00";
                                    strCompose = strCompose + " " + intData1.ToString("X2");
                                    char[] charTemp = strInsertCharacter1.ToCharArray();
                                    int intDataLength = strInsertCharacter1.Length;
                                    string strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    // strTemp already ends in a space, and another space is
                                    // prepended to the second count, so two spaces separate the
                                    // first payload from the second count byte.
                                    strCompose = strCompose + " " + intData2.ToString("X2");
                                    charTemp = strInsertCharacter2.ToCharArray();
                                    intDataLength = strInsertCharacter2.Length;
                                    // strTemp must be reset to null before the second loop;
                                    // otherwise the first string's bytes would be written again
                                    // ahead of the second string's.
                                    strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    // The text is built from txtOriginalData and txtReplaceData
                                    // rather than from the hex strings, and it quotes both values.
                                    strText = "Relpace all \"" + (txtOriginalData.Text.Trim()) + "\" by \"" + (txtReplaceData.Text.Trim()) + "\" between position " + (cmbCharacter1.Text.Trim()) + " and position " + (cmbCharacter2.Text.Trim());
                                }
                                else
                                {
                                    // Same layout as the replace-all branch, except for the
                                    // occurrence byte.
                                    int intData1 = strInsertCharacter1.Length / 2;
                                    int intData2 = strInsertCharacter2.Length / 2;
                                    int intCommandLength = intData1 + intData2 + 0x08;
                                    strCompose = strCompose + intCommandLength.ToString("X2");
                                    strCompose = strCompose + " 0B";
                                    strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter1.Text.Trim()).ToString("X4").Insert(2, " ");
                                    strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter2.Text.Trim()).ToString("X4").Insert(2, " ");
                                    // numUpDown2 becomes the occurrence byte through X2, so 3
                                    // writes 03. Values above 255 give three digits, and a
                                    // non-numeric value throws after the two position words were
                                    // appended.
                                    strCompose = strCompose + " " + Convert.ToInt32(numUpDown2.Text.Trim()).ToString("X2");
                                    strCompose = strCompose + " " + intData1.ToString("X2");
                                    char[] charTemp = strInsertCharacter1.ToCharArray();
                                    int intDataLength = strInsertCharacter1.Length;
                                    string strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    strCompose = strCompose + " " + intData2.ToString("X2");
                                    charTemp = strInsertCharacter2.ToCharArray();
                                    intDataLength = strInsertCharacter2.Length;
                                    strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    // The text puts the numUpDown2 value before the quoted
                                    // strings.
                                    strText = "Relpace " + (numUpDown2.Text.Trim()) + " \"" + (txtOriginalData.Text.Trim()) + "\" by \"" + (txtReplaceData.Text.Trim()) + "\" between position " + (cmbCharacter1.Text.Trim()) + " and position " + (cmbCharacter2.Text.Trim());
                                }
                            }
                            else if (radioUseSourceCursor2.Checked == true)
                            {
                                // End slot 00 00 from radioUseSourceCursor2; cmbCharacter2 is not
                                // parsed here.
                                if (chkRelpaceAll.Checked == true)
                                {
                                    int intData1 = strInsertCharacter1.Length / 2;
                                    int intData2 = strInsertCharacter2.Length / 2;
                                    int intCommandLength = intData1 + intData2 + 0x08;
                                    strCompose = strCompose + intCommandLength.ToString("X2");
                                    strCompose = strCompose + " 0B";
                                    strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter1.Text.Trim()).ToString("X4").Insert(2, " ");
                                    // With start 1 and replace-all, the fixed part is 0B 00 01 00
                                    // 00 00, and the two payloads follow.
                                    strCompose = strCompose + " 00 00";
                                    strCompose = strCompose + " 00";
                                    strCompose = strCompose + " " + intData1.ToString("X2");
                                    char[] charTemp = strInsertCharacter1.ToCharArray();
                                    int intDataLength = strInsertCharacter1.Length;
                                    string strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    strCompose = strCompose + " " + intData2.ToString("X2");
                                    charTemp = strInsertCharacter2.ToCharArray();
                                    intDataLength = strInsertCharacter2.Length;
                                    strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    strText = "Relpace all \"" + (txtOriginalData.Text.Trim()) + "\" by \"" + (txtReplaceData.Text.Trim()) + "\" between position " + (cmbCharacter1.Text.Trim()) + " and destination cursor";
                                }
                                else
                                {
                                    // Same as above, but the occurrence byte comes from
                                    // numUpDown2.
                                    int intData1 = strInsertCharacter1.Length / 2;
                                    int intData2 = strInsertCharacter2.Length / 2;
                                    int intCommandLength = intData1 + intData2 + 0x08;
                                    strCompose = strCompose + intCommandLength.ToString("X2");
                                    strCompose = strCompose + " 0B";
                                    strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter1.Text.Trim()).ToString("X4").Insert(2, " ");
                                    strCompose = strCompose + " 00 00";
                                    strCompose = strCompose + " " + Convert.ToInt32(numUpDown2.Text.Trim()).ToString("X2");
                                    strCompose = strCompose + " " + intData1.ToString("X2");
                                    char[] charTemp = strInsertCharacter1.ToCharArray();
                                    int intDataLength = strInsertCharacter1.Length;
                                    string strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    strCompose = strCompose + " " + intData2.ToString("X2");
                                    charTemp = strInsertCharacter2.ToCharArray();
                                    intDataLength = strInsertCharacter2.Length;
                                    strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    strText = "Relpace " + (numUpDown2.Text.Trim()) + " \"" + (txtOriginalData.Text.Trim()) + "\" by \"" + (txtReplaceData.Text.Trim()) + "\" between position " + (cmbCharacter1.Text.Trim()) + " and destination cursor";
                                }
                            }
                            else
                            {
                                // End-relative end via cmbCharacter2, computed into intTemp after
                                // the start word is written.
                                if (chkRelpaceAll.Checked == true)
                                {
                                    int intData1 = strInsertCharacter1.Length / 2;
                                    int intData2 = strInsertCharacter2.Length / 2;
                                    int intCommandLength = intData1 + intData2 + 0x08;
                                    strCompose = strCompose + intCommandLength.ToString("X2");
                                    strCompose = strCompose + " 0B";
                                    strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter1.Text.Trim()).ToString("X4").Insert(2, " ");
                                    // End offset 7 gives 0xFFF8, written FF F8.
                                    int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter2.Text.Trim());
                                    strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                                    strCompose = strCompose + " 00";
                                    strCompose = strCompose + " " + intData1.ToString("X2");
                                    char[] charTemp = strInsertCharacter1.ToCharArray();
                                    int intDataLength = strInsertCharacter1.Length;
                                    string strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    strCompose = strCompose + " " + intData2.ToString("X2");
                                    charTemp = strInsertCharacter2.ToCharArray();
                                    intDataLength = strInsertCharacter2.Length;
                                    strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    strText = "Relpace all \"" + (txtOriginalData.Text.Trim()) + "\" by \"" + (txtReplaceData.Text.Trim()) + "\" between position " + (cmbCharacter1.Text.Trim()) + " and " + (cmbCharacter2.Text.Trim()) + " characters from the end";
                                }
                                else
                                {
                                    // Non-replace-all counterpart with an end-relative end.
                                    int intData1 = strInsertCharacter1.Length / 2;
                                    int intData2 = strInsertCharacter2.Length / 2;
                                    int intCommandLength = intData1 + intData2 + 0x08;
                                    strCompose = strCompose + intCommandLength.ToString("X2");
                                    strCompose = strCompose + " 0B";
                                    strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter1.Text.Trim()).ToString("X4").Insert(2, " ");
                                    // The end-relative end word comes before the occurrence byte:
                                    // offset 7 with a count of 2 writes FF F8 02.
                                    int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter2.Text.Trim());
                                    strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                                    strCompose = strCompose + " " + Convert.ToInt32(numUpDown2.Text.Trim()).ToString("X2");
                                    strCompose = strCompose + " " + intData1.ToString("X2");
                                    char[] charTemp = strInsertCharacter1.ToCharArray();
                                    int intDataLength = strInsertCharacter1.Length;
                                    string strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    strCompose = strCompose + " " + intData2.ToString("X2");
                                    charTemp = strInsertCharacter2.ToCharArray();
                                    intDataLength = strInsertCharacter2.Length;
                                    strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    strText = "Relpace " + (numUpDown2.Text.Trim()) + " \"" + (txtOriginalData.Text.Trim()) + "\" by \"" + (txtReplaceData.Text.Trim()) + "\" between position " + (cmbCharacter1.Text.Trim()) + " and " + (cmbCharacter2.Text.Trim()) + " characters from the end";
                                }
                            }
                        }
                        else if (radioUseSourceCursor1.Checked == true)
                        {
                            // Source-cursor start: the first word is 00 00, and cmbCharacter1 is
                            // not parsed in these six branches.
                            if (radioBeginningOfData2.Checked == true)
                            {
                                if (chkRelpaceAll.Checked == true)
                                {
                                    int intData1 = strInsertCharacter1.Length / 2;
                                    int intData2 = strInsertCharacter2.Length / 2;
                                    int intCommandLength = intData1 + intData2 + 0x08;
                                    strCompose = strCompose + intCommandLength.ToString("X2");
                                    strCompose = strCompose + " 0B";
                                    // End 12 writes 00 00 00 0C, then 00 for replace-all.
                                    strCompose = strCompose + " 00 00";
                                    strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter2.Text.Trim()).ToString("X4").Insert(2, " ");
                                    strCompose = strCompose + " 00";
                                    strCompose = strCompose + " " + intData1.ToString("X2");
                                    char[] charTemp = strInsertCharacter1.ToCharArray();
                                    int intDataLength = strInsertCharacter1.Length;
                                    string strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    strCompose = strCompose + " " + intData2.ToString("X2");
                                    charTemp = strInsertCharacter2.ToCharArray();
                                    intDataLength = strInsertCharacter2.Length;
                                    strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    strText = "Relpace all \"" + (txtOriginalData.Text.Trim()) + "\" by \"" + (txtReplaceData.Text.Trim()) + "\" between source cursor and position " + (cmbCharacter2.Text.Trim());
                                }
                                else
                                {
                                    // Occurrence byte from numUpDown2; end 12 with count 1 writes
                                    // 00 00 00 0C 01.
                                    int intData1 = strInsertCharacter1.Length / 2;
                                    int intData2 = strInsertCharacter2.Length / 2;
                                    int intCommandLength = intData1 + intData2 + 0x08;
                                    strCompose = strCompose + intCommandLength.ToString("X2");
                                    strCompose = strCompose + " 0B";
                                    strCompose = strCompose + " 00 00";
                                    strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter2.Text.Trim()).ToString("X4").Insert(2, " ");
                                    // As in the other replace branches, the occurrence byte comes
                                    // after both position words.
                                    strCompose = strCompose + " " + Convert.ToInt32(numUpDown2.Text.Trim()).ToString("X2");
                                    strCompose = strCompose + " " + intData1.ToString("X2");
                                    char[] charTemp = strInsertCharacter1.ToCharArray();
                                    int intDataLength = strInsertCharacter1.Length;
                                    string strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    strCompose = strCompose + " " + intData2.ToString("X2");
                                    charTemp = strInsertCharacter2.ToCharArray();
                                    intDataLength = strInsertCharacter2.Length;
                                    strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    strText = "Relpace " + (numUpDown2.Text.Trim()) + " \"" + (txtOriginalData.Text.Trim()) + "\" by \"" + (txtReplaceData.Text.Trim()) + "\" between source cursor and position " + (cmbCharacter2.Text.Trim());
                                }
                            }
                            else if (radioUseSourceCursor2.Checked == true)
                            {
                                // Both positions are 00 00, so only the strings and the occurrence
                                // setting vary the bytes.
                                if (chkRelpaceAll.Checked == true)
                                {
                                    int intData1 = strInsertCharacter1.Length / 2;
                                    int intData2 = strInsertCharacter2.Length / 2;
                                    int intCommandLength = intData1 + intData2 + 0x08;
                                    strCompose = strCompose + intCommandLength.ToString("X2");
                                    strCompose = strCompose + " 0B";
                                    // With replace-all, the fixed part after the length is 0B 00
                                    // 00 00 00 00.
                                    strCompose = strCompose + " 00 00";
                                    strCompose = strCompose + " 00 00";
                                    strCompose = strCompose + " 00";
                                    strCompose = strCompose + " " + intData1.ToString("X2");
                                    char[] charTemp = strInsertCharacter1.ToCharArray();
                                    int intDataLength = strInsertCharacter1.Length;
                                    string strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    strCompose = strCompose + " " + intData2.ToString("X2");
                                    charTemp = strInsertCharacter2.ToCharArray();
                                    intDataLength = strInsertCharacter2.Length;
                                    strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    strText = "Relpace all \"" + (txtOriginalData.Text.Trim()) + "\" by \"" + (txtReplaceData.Text.Trim()) + "\" between source cursor and destination cursor";
                                }
                                else
                                {
                                    // Same with the count from numUpDown2.
                                    int intData1 = strInsertCharacter1.Length / 2;
                                    int intData2 = strInsertCharacter2.Length / 2;
                                    int intCommandLength = intData1 + intData2 + 0x08;
                                    strCompose = strCompose + intCommandLength.ToString("X2");
                                    strCompose = strCompose + " 0B";
                                    strCompose = strCompose + " 00 00";
                                    strCompose = strCompose + " 00 00";
                                    // Count 2 makes the fixed part 0B 00 00 00 00 02.
                                    strCompose = strCompose + " " + Convert.ToInt32(numUpDown2.Text.Trim()).ToString("X2");
                                    strCompose = strCompose + " " + intData1.ToString("X2");
                                    char[] charTemp = strInsertCharacter1.ToCharArray();
                                    int intDataLength = strInsertCharacter1.Length;
                                    string strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    strCompose = strCompose + " " + intData2.ToString("X2");
                                    charTemp = strInsertCharacter2.ToCharArray();
                                    intDataLength = strInsertCharacter2.Length;
                                    strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    strText = "Relpace " + (numUpDown2.Text.Trim()) + " \"" + (txtOriginalData.Text.Trim()) + "\" by \"" + (txtReplaceData.Text.Trim()) + "\" between source cursor and destination cursor";
                                }
                            }
                            else
                            {
                                // Source-cursor start with an end-relative end.
                                if (chkRelpaceAll.Checked == true)
                                {
                                    int intData1 = strInsertCharacter1.Length / 2;
                                    int intData2 = strInsertCharacter2.Length / 2;
                                    int intCommandLength = intData1 + intData2 + 0x08;
                                    strCompose = strCompose + intCommandLength.ToString("X2");
                                    strCompose = strCompose + " 0B";
                                    strCompose = strCompose + " 00 00";
                                    // End offset 1 gives FF FE after the 00 00 start.
                                    int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter2.Text.Trim());
                                    strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                                    strCompose = strCompose + " 00";
                                    strCompose = strCompose + " " + intData1.ToString("X2");
                                    char[] charTemp = strInsertCharacter1.ToCharArray();
                                    int intDataLength = strInsertCharacter1.Length;
                                    string strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    strCompose = strCompose + " " + intData2.ToString("X2");
                                    charTemp = strInsertCharacter2.ToCharArray();
                                    intDataLength = strInsertCharacter2.Length;
                                    strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    strText = "Relpace all \"" + (txtOriginalData.Text.Trim()) + "\" by \"" + (txtReplaceData.Text.Trim()) + "\" between source cursor and " + (cmbCharacter2.Text.Trim()) + " characters from the end";
                                }
                                else
                                {
                                    // Occurrence byte from numUpDown2, written after the
                                    // end-relative end word.
                                    int intData1 = strInsertCharacter1.Length / 2;
                                    int intData2 = strInsertCharacter2.Length / 2;
                                    int intCommandLength = intData1 + intData2 + 0x08;
                                    strCompose = strCompose + intCommandLength.ToString("X2");
                                    strCompose = strCompose + " 0B";
                                    strCompose = strCompose + " 00 00";
                                    // End offset 9 gives 0xFFF6, so the positions are 00 00 FF F6.
                                    int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter2.Text.Trim());
                                    strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                                    strCompose = strCompose + " " + Convert.ToInt32(numUpDown2.Text.Trim()).ToString("X2");
                                    strCompose = strCompose + " " + intData1.ToString("X2");
                                    char[] charTemp = strInsertCharacter1.ToCharArray();
                                    int intDataLength = strInsertCharacter1.Length;
                                    string strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    strCompose = strCompose + " " + intData2.ToString("X2");
                                    charTemp = strInsertCharacter2.ToCharArray();
                                    intDataLength = strInsertCharacter2.Length;
                                    strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    strText = "Relpace " + (numUpDown2.Text.Trim()) + " \"" + (txtOriginalData.Text.Trim()) + "\" by \"" + (txtReplaceData.Text.Trim()) + "\" between source cursor and " + (cmbCharacter2.Text.Trim()) + " characters from the end";
                                }
                            }
                        }
                        else if (radioBeginningOfData2.Checked == true)
                        {
                            // The end-relative-start part of the replace chain starts here,
                            // checked after the two first-anchor radios failed. The second group
                            // then chooses between an absolute, a 00 00 or an end-relative end.
                            if (chkRelpaceAll.Checked == true)
                            {
                                int intData1 = strInsertCharacter1.Length / 2;
                                int intData2 = strInsertCharacter2.Length / 2;
                                int intCommandLength = intData1 + intData2 + 0x08;
                                strCompose = strCompose + intCommandLength.ToString("X2");
                                strCompose = strCompose + " 0B";
                                // Start offset 3 gives FF FC; with end 12 the words are FF FC 00
                                // 0C.
                                int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter1.Text.Trim());
                                strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                                strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter2.Text.Trim()).ToString("X4").Insert(2, " ");
                                strCompose = strCompose + " 00";
                                strCompose = strCompose + " " + intData1.ToString("X2");
                                char[] charTemp = strInsertCharacter1.ToCharArray();
                                int intDataLength = strInsertCharacter1.Length;
                                string strTemp = null;
                                for (int i = 0; i < intDataLength; i++)
                                {
                                    strTemp = strTemp + charTemp[i];
                                    i++;
                                    strTemp = strTemp + charTemp[i];
                                    strTemp = strTemp + " ";
                                }
                                strCompose = strCompose + " " + strTemp;
                                strCompose = strCompose + " " + intData2.ToString("X2");
                                charTemp = strInsertCharacter2.ToCharArray();
                                intDataLength = strInsertCharacter2.Length;
                                strTemp = null;
                                for (int i = 0; i < intDataLength; i++)
                                {
                                    strTemp = strTemp + charTemp[i];
                                    i++;
                                    strTemp = strTemp + charTemp[i];
                                    strTemp = strTemp + " ";
                                }
                                strCompose = strCompose + " " + strTemp;
                                strText = "Relpace all \"" + (txtOriginalData.Text.Trim()) + "\" by \"" + (txtReplaceData.Text.Trim()) + "\" between " + (cmbCharacter1.Text.Trim()) + " characters from the end and position" + (cmbCharacter2.Text.Trim());
                            }
                            else
                            {
                                // Same with the occurrence byte from numUpDown2.
                                int intData1 = strInsertCharacter1.Length / 2;
                                int intData2 = strInsertCharacter2.Length / 2;
                                int intCommandLength = intData1 + intData2 + 0x08;
                                strCompose = strCompose + intCommandLength.ToString("X2");
                                strCompose = strCompose + " 0B";
                                int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter1.Text.Trim());
                                strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                                // The absolute end word follows the end-relative start, and the
                                // occurrence byte follows both.
                                strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter2.Text.Trim()).ToString("X4").Insert(2, " ");
                                strCompose = strCompose + " " + Convert.ToInt32(numUpDown2.Text.Trim()).ToString("X2");
                                strCompose = strCompose + " " + intData1.ToString("X2");
                                char[] charTemp = strInsertCharacter1.ToCharArray();
                                int intDataLength = strInsertCharacter1.Length;
                                string strTemp = null;
                                for (int i = 0; i < intDataLength; i++)
                                {
                                    strTemp = strTemp + charTemp[i];
                                    i++;
                                    strTemp = strTemp + charTemp[i];
                                    strTemp = strTemp + " ";
                                }
                                strCompose = strCompose + " " + strTemp;
                                strCompose = strCompose + " " + intData2.ToString("X2");
                                charTemp = strInsertCharacter2.ToCharArray();
                                intDataLength = strInsertCharacter2.Length;
                                strTemp = null;
                                for (int i = 0; i < intDataLength; i++)
                                {
                                    strTemp = strTemp + charTemp[i];
                                    i++;
                                    strTemp = strTemp + charTemp[i];
                                    strTemp = strTemp + " ";
                                }
                                strCompose = strCompose + " " + strTemp;
                                strText = "Relpace " + (numUpDown2.Text.Trim()) + " \"" + (txtOriginalData.Text.Trim()) + "\" by \"" + (txtReplaceData.Text.Trim()) + "\" between " + (cmbCharacter1.Text.Trim()) + " characters from the end and position" + (cmbCharacter2.Text.Trim());
                            }
                        }
                        else if (radioUseSourceCursor2.Checked == true)
                        {
                            // End-relative start with the 00 00 end; cmbCharacter2 is not parsed.
                            if (chkRelpaceAll.Checked == true)
                            {
                                int intData1 = strInsertCharacter1.Length / 2;
                                int intData2 = strInsertCharacter2.Length / 2;
                                int intCommandLength = intData1 + intData2 + 0x08;
                                strCompose = strCompose + intCommandLength.ToString("X2");
                                strCompose = strCompose + " 0B";
                                // Start offset 3 writes FF FC 00 00, then 00 for replace-all.
                                int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter1.Text.Trim());
                                strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                                strCompose = strCompose + " 00 00";
                                strCompose = strCompose + " 00";
                                strCompose = strCompose + " " + intData1.ToString("X2");
                                char[] charTemp = strInsertCharacter1.ToCharArray();
                                int intDataLength = strInsertCharacter1.Length;
                                string strTemp = null;
                                for (int i = 0; i < intDataLength; i++)
                                {
                                    strTemp = strTemp + charTemp[i];
                                    i++;
                                    strTemp = strTemp + charTemp[i];
                                    strTemp = strTemp + " ";
                                }
                                strCompose = strCompose + " " + strTemp;
                                strCompose = strCompose + " " + intData2.ToString("X2");
                                charTemp = strInsertCharacter2.ToCharArray();
                                intDataLength = strInsertCharacter2.Length;
                                strTemp = null;
                                for (int i = 0; i < intDataLength; i++)
                                {
                                    strTemp = strTemp + charTemp[i];
                                    i++;
                                    strTemp = strTemp + charTemp[i];
                                    strTemp = strTemp + " ";
                                }
                                strCompose = strCompose + " " + strTemp;
                                strText = "Relpace all \"" + (txtOriginalData.Text.Trim()) + "\" by \"" + (txtReplaceData.Text.Trim()) + "\" between " + (cmbCharacter1.Text.Trim()) + " characters from the end and destination cursor";
                            }
                            else
                            {
                                // Count from numUpDown2 after FF FC 00 00, for the same offset.
                                int intData1 = strInsertCharacter1.Length / 2;
                                int intData2 = strInsertCharacter2.Length / 2;
                                int intCommandLength = intData1 + intData2 + 0x08;
                                strCompose = strCompose + intCommandLength.ToString("X2");
                                strCompose = strCompose + " 0B";
                                // intTemp is computed after 0B is appended, so a bad cmbCharacter1
                                // leaves the length and 0B in strCompose.
                                int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter1.Text.Trim());
                                strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                                strCompose = strCompose + " 00 00";
                                strCompose = strCompose + " " + Convert.ToInt32(numUpDown2.Text.Trim()).ToString("X2");
                                strCompose = strCompose + " " + intData1.ToString("X2");
                                char[] charTemp = strInsertCharacter1.ToCharArray();
                                int intDataLength = strInsertCharacter1.Length;
                                string strTemp = null;
                                for (int i = 0; i < intDataLength; i++)
                                {
                                    strTemp = strTemp + charTemp[i];
                                    i++;
                                    strTemp = strTemp + charTemp[i];
                                    strTemp = strTemp + " ";
                                }
                                strCompose = strCompose + " " + strTemp;
                                strCompose = strCompose + " " + intData2.ToString("X2");
                                charTemp = strInsertCharacter2.ToCharArray();
                                intDataLength = strInsertCharacter2.Length;
                                strTemp = null;
                                for (int i = 0; i < intDataLength; i++)
                                {
                                    strTemp = strTemp + charTemp[i];
                                    i++;
                                    strTemp = strTemp + charTemp[i];
                                    strTemp = strTemp + " ";
                                }
                                strCompose = strCompose + " " + strTemp;
                                strText = "Relpace " + (numUpDown2.Text.Trim()) + " \"" + (txtOriginalData.Text.Trim()) + "\" by \"" + (txtReplaceData.Text.Trim()) + "\" between " + (cmbCharacter1.Text.Trim()) + " characters from the end and destination cursor";
                            }
                        }
                        else
                        {
                            // Both words are end-relative. intTemp is reused for the end once the
                            // start word has been appended.
                            if (chkRelpaceAll.Checked == true)
                            {
                                int intData1 = strInsertCharacter1.Length / 2;
                                int intData2 = strInsertCharacter2.Length / 2;
                                int intCommandLength = intData1 + intData2 + 0x08;
                                strCompose = strCompose + intCommandLength.ToString("X2");
                                strCompose = strCompose + " 0B";
                                int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter1.Text.Trim());
                                strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                                // Start offset 3 and end offset 1 give FF FC FF FE.
                                intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter2.Text.Trim());
                                strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                                strCompose = strCompose + " 00";
                                strCompose = strCompose + " " + intData1.ToString("X2");
                                char[] charTemp = strInsertCharacter1.ToCharArray();
                                int intDataLength = strInsertCharacter1.Length;
                                string strTemp = null;
                                for (int i = 0; i < intDataLength; i++)
                                {
                                    strTemp = strTemp + charTemp[i];
                                    i++;
                                    strTemp = strTemp + charTemp[i];
                                    strTemp = strTemp + " ";
                                }
                                strCompose = strCompose + " " + strTemp;
                                strCompose = strCompose + " " + intData2.ToString("X2");
                                charTemp = strInsertCharacter2.ToCharArray();
                                intDataLength = strInsertCharacter2.Length;
                                strTemp = null;
                                for (int i = 0; i < intDataLength; i++)
                                {
                                    strTemp = strTemp + charTemp[i];
                                    i++;
                                    strTemp = strTemp + charTemp[i];
                                    strTemp = strTemp + " ";
                                }
                                strCompose = strCompose + " " + strTemp;
                                strText = "Relpace all \"" + (txtOriginalData.Text.Trim()) + "\" by \"" + (txtReplaceData.Text.Trim()) + "\" between " + (cmbCharacter1.Text.Trim()) + " characters from the end and " + (cmbCharacter2.Text.Trim()) + " characters from the end";
                            }
                            else
                            {
                                // Same as above with the occurrence byte from numUpDown2.
                                int intData1 = strInsertCharacter1.Length / 2;
                                int intData2 = strInsertCharacter2.Length / 2;
                                int intCommandLength = intData1 + intData2 + 0x08;
                                strCompose = strCompose + intCommandLength.ToString("X2");
                                strCompose = strCompose + " 0B";
                                int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter1.Text.Trim());
                                strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                                intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter2.Text.Trim());
                                strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                                // The occurrence byte comes last among the fixed fields, just
                                // before the first string's count.
                                strCompose = strCompose + " " + Convert.ToInt32(numUpDown2.Text.Trim()).ToString("X2");
                                strCompose = strCompose + " " + intData1.ToString("X2");
                                char[] charTemp = strInsertCharacter1.ToCharArray();
                                int intDataLength = strInsertCharacter1.Length;
                                string strTemp = null;
                                for (int i = 0; i < intDataLength; i++)
                                {
                                    strTemp = strTemp + charTemp[i];
                                    i++;
                                    strTemp = strTemp + charTemp[i];
                                    strTemp = strTemp + " ";
                                }
                                strCompose = strCompose + " " + strTemp;
                                strCompose = strCompose + " " + intData2.ToString("X2");
                                charTemp = strInsertCharacter2.ToCharArray();
                                intDataLength = strInsertCharacter2.Length;
                                strTemp = null;
                                for (int i = 0; i < intDataLength; i++)
                                {
                                    strTemp = strTemp + charTemp[i];
                                    i++;
                                    strTemp = strTemp + charTemp[i];
                                    strTemp = strTemp + " ";
                                }
                                strCompose = strCompose + " " + strTemp;
                                strText = "Relpace " + (numUpDown2.Text.Trim()) + " \"" + (txtOriginalData.Text.Trim()) + "\" by \"" + (txtReplaceData.Text.Trim()) + "\" between " + (cmbCharacter1.Text.Trim()) + " characters from the end and " + (cmbCharacter2.Text.Trim()) + " characters from the end";
                            }
                        }
                    }
                }
            }
            else if (radioMandatoryReplace.Checked == true)
            {
                // Mandatory replace mirrors optional replace byte for byte, except that the
                // command byte after the length is 0F instead of 0B. The same empty-string checks,
                // byte counts, occurrence-byte rules and double space between payloads apply.
                if (strInsertCharacter1 != null && strInsertCharacter1 != "")
                {
                    // Both strings must be non-empty here too, or the whole family writes nothing.
                    if (strInsertCharacter2 != null && strInsertCharacter2 != "")
                    {
                        // The anchor chain has the same shape as optional replace; the
                        // end-relative start branches come after the radioUseSourceCursor1 test.
                        if (radioBeginningOfData1.Checked == true)
                        {
                            if (radioBeginningOfData2.Checked == true)
                            {
                                if (chkRelpaceAll.Checked == true)
                                {
                                    // The length is again the two byte counts plus eight.
                                    int intData1 = strInsertCharacter1.Length / 2;
                                    int intData2 = strInsertCharacter2.Length / 2;
                                    int intCommandLength = intData1 + intData2 + 0x08;
                                    strCompose = strCompose + intCommandLength.ToString("X2");
                                    // 0F is the only byte that differs from the optional-replace
                                    // branch with the same inputs.
                                    strCompose = strCompose + " 0F";
                                    // Positions 2 and 9, count 3, strings 0A and 0B give 0A 0F 00
                                    // 02 00 09 03 01 0A and then 01 0B. In this example the
                                    // replace-all checkbox is unchecked, which is the sibling
                                    // branch.
                                    strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter1.Text.Trim()).ToString("X4").Insert(2, " ");
                                    strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter2.Text.Trim()).ToString("X4").Insert(2, " ");
                                    strCompose = strCompose + " 00";
                                    strCompose = strCompose + " " + intData1.ToString("X2");
                                    char[] charTemp = strInsertCharacter1.ToCharArray();
                                    int intDataLength = strInsertCharacter1.Length;
                                    string strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    strCompose = strCompose + " " + intData2.ToString("X2");
                                    charTemp = strInsertCharacter2.ToCharArray();
                                    intDataLength = strInsertCharacter2.Length;
                                    strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    strText = "Find all \"" + (txtOriginalData.Text.Trim()) + "\" and relpace by \"" + (txtReplaceData.Text.Trim()) + "\" between position " + (cmbCharacter1.Text.Trim()) + " and position " + (cmbCharacter2.Text.Trim());
                                }
                                else
                                {
                                    // Non-replace-all branch: numUpDown2 supplies the occurrence
                                    // byte.
                                    int intData1 = strInsertCharacter1.Length / 2;
                                    int intData2 = strInsertCharacter2.Length / 2;
                                    int intCommandLength = intData1 + intData2 + 0x08;
                                    strCompose = strCompose + intCommandLength.ToString("X2");
                                    strCompose = strCompose + " 0F";
                                    strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter1.Text.Trim()).ToString("X4").Insert(2, " ");
                                    strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter2.Text.Trim()).ToString("X4").Insert(2, " ");
                                    // The value is formatted with X2, so 10 writes 0A.
                                    strCompose = strCompose + " " + Convert.ToInt32(numUpDown2.Text.Trim()).ToString("X2");
                                    strCompose = strCompose + " " + intData1.ToString("X2");
                                    char[] charTemp = strInsertCharacter1.ToCharArray();
                                    int intDataLength = strInsertCharacter1.Length;
                                    string strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    strCompose = strCompose + " " + intData2.ToString("X2");
                                    charTemp = strInsertCharacter2.ToCharArray();
                                    intDataLength = strInsertCharacter2.Length;
                                    strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    strText = "Find " + (numUpDown2.Text.Trim()) + " \"" + (txtOriginalData.Text.Trim()) + "\" and relpace by \"" + (txtReplaceData.Text.Trim()) + "\" between position " + (cmbCharacter1.Text.Trim()) + " and position " + (cmbCharacter2.Text.Trim());
                                }
                            }
                            else if (radioUseSourceCursor2.Checked == true)
                            {
                                // End slot 00 00; cmbCharacter2 is not parsed.
                                if (chkRelpaceAll.Checked == true)
                                {
                                    int intData1 = strInsertCharacter1.Length / 2;
                                    int intData2 = strInsertCharacter2.Length / 2;
                                    int intCommandLength = intData1 + intData2 + 0x08;
                                    strCompose = strCompose + intCommandLength.ToString("X2");
                                    strCompose = strCompose + " 0F";
                                    strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter1.Text.Trim()).ToString("X4").Insert(2, " ");
                                    // With start 2 and replace-all, the fixed part is 0F 00 02 00
                                    // 00 00.
                                    strCompose = strCompose + " 00 00";
                                    strCompose = strCompose + " 00";
                                    strCompose = strCompose + " " + intData1.ToString("X2");
                                    char[] charTemp = strInsertCharacter1.ToCharArray();
                                    int intDataLength = strInsertCharacter1.Length;
                                    string strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    strCompose = strCompose + " " + intData2.ToString("X2");
                                    charTemp = strInsertCharacter2.ToCharArray();
                                    intDataLength = strInsertCharacter2.Length;
                                    strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    strText = "Find all \"" + (txtOriginalData.Text.Trim()) + "\" and relpace by \"" + (txtReplaceData.Text.Trim()) + "\" between position " + (cmbCharacter1.Text.Trim()) + " and destination cursor";
                                }
                                else
                                {
                                    // Occurrence byte from numUpDown2 with the 00 00 end.
                                    int intData1 = strInsertCharacter1.Length / 2;
                                    int intData2 = strInsertCharacter2.Length / 2;
                                    int intCommandLength = intData1 + intData2 + 0x08;
                                    strCompose = strCompose + intCommandLength.ToString("X2");
                                    strCompose = strCompose + " 0F";
                                    strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter1.Text.Trim()).ToString("X4").Insert(2, " ");
                                    strCompose = strCompose + " 00 00";
                                    // Count 1 makes the fixed part 0F 00 02 00 00 01.
                                    strCompose = strCompose + " " + Convert.ToInt32(numUpDown2.Text.Trim()).ToString("X2");
                                    strCompose = strCompose + " " + intData1.ToString("X2");
                                    char[] charTemp = strInsertCharacter1.ToCharArray();
                                    int intDataLength = strInsertCharacter1.Length;
                                    string strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    strCompose = strCompose + " " + intData2.ToString("X2");
                                    charTemp = strInsertCharacter2.ToCharArray();
                                    intDataLength = strInsertCharacter2.Length;
                                    strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    strText = "Find " + (numUpDown2.Text.Trim()) + " \"" + (txtOriginalData.Text.Trim()) + "\" and relpace by \"" + (txtReplaceData.Text.Trim()) + "\" between position " + (cmbCharacter1.Text.Trim()) + " and destination cursor";
                                }
                            }
                            else
                            {
                                // End-relative end from cmbCharacter2.
                                if (chkRelpaceAll.Checked == true)
                                {
                                    int intData1 = strInsertCharacter1.Length / 2;
                                    int intData2 = strInsertCharacter2.Length / 2;
                                    int intCommandLength = intData1 + intData2 + 0x08;
                                    strCompose = strCompose + intCommandLength.ToString("X2");
                                    strCompose = strCompose + " 0F";
                                    strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter1.Text.Trim()).ToString("X4").Insert(2, " ");
                                    // End offset 2 gives 0xFFFD, written FF FD.
                                    int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter2.Text.Trim());
                                    strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                                    strCompose = strCompose + " 00";
                                    strCompose = strCompose + " " + intData1.ToString("X2");
                                    char[] charTemp = strInsertCharacter1.ToCharArray();
                                    int intDataLength = strInsertCharacter1.Length;
                                    string strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    strCompose = strCompose + " " + intData2.ToString("X2");
                                    charTemp = strInsertCharacter2.ToCharArray();
                                    intDataLength = strInsertCharacter2.Length;
                                    strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    strText = "Find all \"" + (txtOriginalData.Text.Trim()) + "\" and relpace by \"" + (txtReplaceData.Text.Trim()) + "\" between position " + (cmbCharacter1.Text.Trim()) + " and " + (cmbCharacter2.Text.Trim()) + " characters from the end";
                                }
                                else
                                {
                                    // Same with a numUpDown2 count after the end word.
                                    int intData1 = strInsertCharacter1.Length / 2;
                                    int intData2 = strInsertCharacter2.Length / 2;
                                    int intCommandLength = intData1 + intData2 + 0x08;
                                    strCompose = strCompose + intCommandLength.ToString("X2");
                                    strCompose = strCompose + " 0F";
                                    strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter1.Text.Trim()).ToString("X4").Insert(2, " ");
                                    // End offset 2 with count 4 writes FF FD 04.
                                    int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter2.Text.Trim());
                                    strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                                    strCompose = strCompose + " " + Convert.ToInt32(numUpDown2.Text.Trim()).ToString("X2");
                                    strCompose = strCompose + " " + intData1.ToString("X2");
                                    char[] charTemp = strInsertCharacter1.ToCharArray();
                                    int intDataLength = strInsertCharacter1.Length;
                                    string strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    strCompose = strCompose + " " + intData2.ToString("X2");
                                    charTemp = strInsertCharacter2.ToCharArray();
                                    intDataLength = strInsertCharacter2.Length;
                                    strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    strText = "Find " + (numUpDown2.Text.Trim()) + " \"" + (txtOriginalData.Text.Trim()) + "\" and relpace by \"" + (txtReplaceData.Text.Trim()) + "\" between position " + (cmbCharacter1.Text.Trim()) + " and " + (cmbCharacter2.Text.Trim()) + " characters from the end";
                                }
                            }
                        }
                        else if (radioUseSourceCursor1.Checked == true)
                        {
                            // Source-cursor start: the first word is 00 00 in these six branches,
                            // and cmbCharacter1 is not parsed.
                            if (radioBeginningOfData2.Checked == true)
                            {
                                if (chkRelpaceAll.Checked == true)
                                {
                                    int intData1 = strInsertCharacter1.Length / 2;
                                    int intData2 = strInsertCharacter2.Length / 2;
                                    int intCommandLength = intData1 + intData2 + 0x08;
                                    strCompose = strCompose + intCommandLength.ToString("X2");
                                    strCompose = strCompose + " 0F";
                                    // End 12 gives 0F 00 00 00 0C, then 00 for replace-all.
                                    strCompose = strCompose + " 00 00";
                                    strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter2.Text.Trim()).ToString("X4").Insert(2, " ");
                                    strCompose = strCompose + " 00";
                                    strCompose = strCompose + " " + intData1.ToString("X2");
                                    char[] charTemp = strInsertCharacter1.ToCharArray();
                                    int intDataLength = strInsertCharacter1.Length;
                                    string strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    strCompose = strCompose + " " + intData2.ToString("X2");
                                    charTemp = strInsertCharacter2.ToCharArray();
                                    intDataLength = strInsertCharacter2.Length;
                                    strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    strText = "Find all \"" + (txtOriginalData.Text.Trim()) + "\" and relpace by \"" + (txtReplaceData.Text.Trim()) + "\" between source cursor and position " + (cmbCharacter2.Text.Trim());
                                }
                                else
                                {
                                    // Occurrence byte from numUpDown2 after the absolute end word.
                                    int intData1 = strInsertCharacter1.Length / 2;
                                    int intData2 = strInsertCharacter2.Length / 2;
                                    int intCommandLength = intData1 + intData2 + 0x08;
                                    strCompose = strCompose + intCommandLength.ToString("X2");
                                    strCompose = strCompose + " 0F";
                                    strCompose = strCompose + " 00 00";
                                    strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter2.Text.Trim()).ToString("X4").Insert(2, " ");
                                    // Count 2 after end 12 writes 00 0C 02.
                                    strCompose = strCompose + " " + Convert.ToInt32(numUpDown2.Text.Trim()).ToString("X2");
                                    strCompose = strCompose + " " + intData1.ToString("X2");
                                    char[] charTemp = strInsertCharacter1.ToCharArray();
                                    int intDataLength = strInsertCharacter1.Length;
                                    string strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    strCompose = strCompose + " " + intData2.ToString("X2");
                                    charTemp = strInsertCharacter2.ToCharArray();
                                    intDataLength = strInsertCharacter2.Length;
                                    strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    strText = "Find " + (numUpDown2.Text.Trim()) + " \"" + (txtOriginalData.Text.Trim()) + "\" and relpace by \"" + (txtReplaceData.Text.Trim()) + "\" between source cursor and position " + (cmbCharacter2.Text.Trim());
                                }
                            }
                            else if (radioUseSourceCursor2.Checked == true)
                            {
                                // Both positions are 00 00.
                                if (chkRelpaceAll.Checked == true)
                                {
                                    int intData1 = strInsertCharacter1.Length / 2;
                                    int intData2 = strInsertCharacter2.Length / 2;
                                    int intCommandLength = intData1 + intData2 + 0x08;
                                    strCompose = strCompose + intCommandLength.ToString("X2");
                                    strCompose = strCompose + " 0F";
                                    // With replace-all, the fixed part after the length is 0F 00
                                    // 00 00 00 00.
                                    strCompose = strCompose + " 00 00";
                                    strCompose = strCompose + " 00 00";
                                    strCompose = strCompose + " 00";
                                    strCompose = strCompose + " " + intData1.ToString("X2");
                                    char[] charTemp = strInsertCharacter1.ToCharArray();
                                    int intDataLength = strInsertCharacter1.Length;
                                    string strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    strCompose = strCompose + " " + intData2.ToString("X2");
                                    charTemp = strInsertCharacter2.ToCharArray();
                                    intDataLength = strInsertCharacter2.Length;
                                    strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    strText = "Find all \"" + (txtOriginalData.Text.Trim()) + "\" and relpace by \"" + (txtReplaceData.Text.Trim()) + "\" between source cursor and destination cursor";
                                }
                                else
                                {
                                    // Same with the count from numUpDown2.
                                    int intData1 = strInsertCharacter1.Length / 2;
                                    int intData2 = strInsertCharacter2.Length / 2;
                                    int intCommandLength = intData1 + intData2 + 0x08;
                                    strCompose = strCompose + intCommandLength.ToString("X2");
                                    strCompose = strCompose + " 0F";
                                    strCompose = strCompose + " 00 00";
                                    strCompose = strCompose + " 00 00";
                                    // Count 5 writes 05 as the occurrence byte.
                                    strCompose = strCompose + " " + Convert.ToInt32(numUpDown2.Text.Trim()).ToString("X2");
                                    strCompose = strCompose + " " + intData1.ToString("X2");
                                    char[] charTemp = strInsertCharacter1.ToCharArray();
                                    int intDataLength = strInsertCharacter1.Length;
                                    string strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    strCompose = strCompose + " " + intData2.ToString("X2");
                                    charTemp = strInsertCharacter2.ToCharArray();
                                    intDataLength = strInsertCharacter2.Length;
                                    strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    strText = "Find " + (numUpDown2.Text.Trim()) + " \"" + (txtOriginalData.Text.Trim()) + "\" and relpace by \"" + (txtReplaceData.Text.Trim()) + "\" between source cursor and destination cursor";
                                }
                            }
                            else
                            {
                                // Source-cursor start with an end-relative end.
                                if (chkRelpaceAll.Checked == true)
                                {
                                    int intData1 = strInsertCharacter1.Length / 2;
                                    int intData2 = strInsertCharacter2.Length / 2;
                                    int intCommandLength = intData1 + intData2 + 0x08;
                                    strCompose = strCompose + intCommandLength.ToString("X2");
                                    strCompose = strCompose + " 0F";
                                    strCompose = strCompose + " 00 00";
                                    // End offset 4 gives FF FB after the 00 00 start.
                                    int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter2.Text.Trim());
                                    strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                                    strCompose = strCompose + " 00";
                                    strCompose = strCompose + " " + intData1.ToString("X2");
                                    char[] charTemp = strInsertCharacter1.ToCharArray();
                                    int intDataLength = strInsertCharacter1.Length;
                                    string strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    strCompose = strCompose + " " + intData2.ToString("X2");
                                    charTemp = strInsertCharacter2.ToCharArray();
                                    intDataLength = strInsertCharacter2.Length;
                                    strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    strText = "Find all \"" + (txtOriginalData.Text.Trim()) + "\" and relpace by \"" + (txtReplaceData.Text.Trim()) + "\" between source cursor and " + (cmbCharacter2.Text.Trim()) + " characters from the end";
                                }
                                else
                                {
                                    // Count from numUpDown2 after the end-relative end word.
                                    int intData1 = strInsertCharacter1.Length / 2;
                                    int intData2 = strInsertCharacter2.Length / 2;
                                    int intCommandLength = intData1 + intData2 + 0x08;
                                    strCompose = strCompose + intCommandLength.ToString("X2");
                                    strCompose = strCompose + " 0F";
                                    strCompose = strCompose + " 00 00";
                                    // End offset 4 again gives 0xFFFB; the count byte follows it.
                                    int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter2.Text.Trim());
                                    strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                                    strCompose = strCompose + " " + Convert.ToInt32(numUpDown2.Text.Trim()).ToString("X2");
                                    strCompose = strCompose + " " + intData1.ToString("X2");
                                    char[] charTemp = strInsertCharacter1.ToCharArray();
                                    int intDataLength = strInsertCharacter1.Length;
                                    string strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    strCompose = strCompose + " " + intData2.ToString("X2");
                                    charTemp = strInsertCharacter2.ToCharArray();
                                    intDataLength = strInsertCharacter2.Length;
                                    strTemp = null;
                                    for (int i = 0; i < intDataLength; i++)
                                    {
                                        strTemp = strTemp + charTemp[i];
                                        i++;
                                        strTemp = strTemp + charTemp[i];
                                        strTemp = strTemp + " ";
                                    }
                                    strCompose = strCompose + " " + strTemp;
                                    strText = "Find " + (numUpDown2.Text.Trim()) + " \"" + (txtOriginalData.Text.Trim()) + "\" and relpace by \"" + (txtReplaceData.Text.Trim()) + "\" between source cursor and " + (cmbCharacter2.Text.Trim()) + " characters from the end";
                                }
                            }
                        }
                        else if (radioBeginningOfData2.Checked == true)
                        {
                            // From here the start is end-relative: this else-if follows the failed
                            // radioBeginningOfData1 and radioUseSourceCursor1 tests. The second
                            // group picks the end slot.
                            if (chkRelpaceAll.Checked == true)
                            {
                                int intData1 = strInsertCharacter1.Length / 2;
                                int intData2 = strInsertCharacter2.Length / 2;
                                int intCommandLength = intData1 + intData2 + 0x08;
                                strCompose = strCompose + intCommandLength.ToString("X2");
                                strCompose = strCompose + " 0F";
                                // Start offset 3 gives FF FC; with end 12 the words are FF FC 00
                                // 0C.
                                int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter1.Text.Trim());
                                strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                                strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter2.Text.Trim()).ToString("X4").Insert(2, " ");
                                strCompose = strCompose + " 00";
                                strCompose = strCompose + " " + intData1.ToString("X2");
                                char[] charTemp = strInsertCharacter1.ToCharArray();
                                int intDataLength = strInsertCharacter1.Length;
                                string strTemp = null;
                                for (int i = 0; i < intDataLength; i++)
                                {
                                    strTemp = strTemp + charTemp[i];
                                    i++;
                                    strTemp = strTemp + charTemp[i];
                                    strTemp = strTemp + " ";
                                }
                                strCompose = strCompose + " " + strTemp;
                                strCompose = strCompose + " " + intData2.ToString("X2");
                                charTemp = strInsertCharacter2.ToCharArray();
                                intDataLength = strInsertCharacter2.Length;
                                strTemp = null;
                                for (int i = 0; i < intDataLength; i++)
                                {
                                    strTemp = strTemp + charTemp[i];
                                    i++;
                                    strTemp = strTemp + charTemp[i];
                                    strTemp = strTemp + " ";
                                }
                                strCompose = strCompose + " " + strTemp;
                                strText = "Find all \"" + (txtOriginalData.Text.Trim()) + "\" and relpace by \"" + (txtReplaceData.Text.Trim()) + "\" between " + (cmbCharacter1.Text.Trim()) + " characters from the end and position" + (cmbCharacter2.Text.Trim());
                            }
                            else
                            {
                                // Same with the numUpDown2 occurrence byte.
                                int intData1 = strInsertCharacter1.Length / 2;
                                int intData2 = strInsertCharacter2.Length / 2;
                                int intCommandLength = intData1 + intData2 + 0x08;
                                strCompose = strCompose + intCommandLength.ToString("X2");
                                strCompose = strCompose + " 0F";
                                int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter1.Text.Trim());
                                // The absolute end word is written as is after the end-relative
                                // start.
                                strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                                strCompose = strCompose + " " + Convert.ToInt32(cmbCharacter2.Text.Trim()).ToString("X4").Insert(2, " ");
                                strCompose = strCompose + " " + Convert.ToInt32(numUpDown2.Text.Trim()).ToString("X2");
                                strCompose = strCompose + " " + intData1.ToString("X2");
                                char[] charTemp = strInsertCharacter1.ToCharArray();
                                int intDataLength = strInsertCharacter1.Length;
                                string strTemp = null;
                                for (int i = 0; i < intDataLength; i++)
                                {
                                    strTemp = strTemp + charTemp[i];
                                    i++;
                                    strTemp = strTemp + charTemp[i];
                                    strTemp = strTemp + " ";
                                }
                                strCompose = strCompose + " " + strTemp;
                                strCompose = strCompose + " " + intData2.ToString("X2");
                                charTemp = strInsertCharacter2.ToCharArray();
                                intDataLength = strInsertCharacter2.Length;
                                strTemp = null;
                                for (int i = 0; i < intDataLength; i++)
                                {
                                    strTemp = strTemp + charTemp[i];
                                    i++;
                                    strTemp = strTemp + charTemp[i];
                                    strTemp = strTemp + " ";
                                }
                                strCompose = strCompose + " " + strTemp;
                                strText = "Find " + (numUpDown2.Text.Trim()) + " \"" + (txtOriginalData.Text.Trim()) + "\" and relpace by \"" + (txtReplaceData.Text.Trim()) + "\" between " + (cmbCharacter1.Text.Trim()) + " characters from the end and position" + (cmbCharacter2.Text.Trim());
                            }
                        }
                        else if (radioUseSourceCursor2.Checked == true)
                        {
                            // End-relative start with the 00 00 end slot.
                            if (chkRelpaceAll.Checked == true)
                            {
                                int intData1 = strInsertCharacter1.Length / 2;
                                int intData2 = strInsertCharacter2.Length / 2;
                                int intCommandLength = intData1 + intData2 + 0x08;
                                strCompose = strCompose + intCommandLength.ToString("X2");
                                strCompose = strCompose + " 0F";
                                // Start offset 3 writes FF FC 00 00, then 00 for replace-all.
                                int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter1.Text.Trim());
                                strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                                strCompose = strCompose + " 00 00";
                                strCompose = strCompose + " 00";
                                strCompose = strCompose + " " + intData1.ToString("X2");
                                char[] charTemp = strInsertCharacter1.ToCharArray();
                                int intDataLength = strInsertCharacter1.Length;
                                string strTemp = null;
                                for (int i = 0; i < intDataLength; i++)
                                {
                                    strTemp = strTemp + charTemp[i];
                                    i++;
                                    strTemp = strTemp + charTemp[i];
                                    strTemp = strTemp + " ";
                                }
                                strCompose = strCompose + " " + strTemp;
                                strCompose = strCompose + " " + intData2.ToString("X2");
                                charTemp = strInsertCharacter2.ToCharArray();
                                intDataLength = strInsertCharacter2.Length;
                                strTemp = null;
                                for (int i = 0; i < intDataLength; i++)
                                {
                                    strTemp = strTemp + charTemp[i];
                                    i++;
                                    strTemp = strTemp + charTemp[i];
                                    strTemp = strTemp + " ";
                                }
                                strCompose = strCompose + " " + strTemp;
                                strText = "Find all \"" + (txtOriginalData.Text.Trim()) + "\" and relpace by \"" + (txtReplaceData.Text.Trim()) + "\" between " + (cmbCharacter1.Text.Trim()) + " characters from the end and destination cursor";
                            }
                            else
                            {
                                // Count from numUpDown2 after FF FC 00 00.
                                int intData1 = strInsertCharacter1.Length / 2;
                                int intData2 = strInsertCharacter2.Length / 2;
                                int intCommandLength = intData1 + intData2 + 0x08;
                                strCompose = strCompose + intCommandLength.ToString("X2");
                                strCompose = strCompose + " 0F";
                                int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter1.Text.Trim());
                                // The start word is computed only after 0F is appended, so a parse
                                // failure leaves a partial command.
                                strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                                strCompose = strCompose + " 00 00";
                                strCompose = strCompose + " " + Convert.ToInt32(numUpDown2.Text.Trim()).ToString("X2");
                                strCompose = strCompose + " " + intData1.ToString("X2");
                                char[] charTemp = strInsertCharacter1.ToCharArray();
                                int intDataLength = strInsertCharacter1.Length;
                                string strTemp = null;
                                for (int i = 0; i < intDataLength; i++)
                                {
                                    strTemp = strTemp + charTemp[i];
                                    i++;
                                    strTemp = strTemp + charTemp[i];
                                    strTemp = strTemp + " ";
                                }
                                strCompose = strCompose + " " + strTemp;
                                strCompose = strCompose + " " + intData2.ToString("X2");
                                charTemp = strInsertCharacter2.ToCharArray();
                                intDataLength = strInsertCharacter2.Length;
                                strTemp = null;
                                for (int i = 0; i < intDataLength; i++)
                                {
                                    strTemp = strTemp + charTemp[i];
                                    i++;
                                    strTemp = strTemp + charTemp[i];
                                    strTemp = strTemp + " ";
                                }
                                strCompose = strCompose + " " + strTemp;
                                strText = "Find " + (numUpDown2.Text.Trim()) + " \"" + (txtOriginalData.Text.Trim()) + "\" and relpace by \"" + (txtReplaceData.Text.Trim()) + "\" between " + (cmbCharacter1.Text.Trim()) + " characters from the end and destination cursor";
                            }
                        }
                        else
                        {
                            // Both words are end-relative, and intTemp is reused between them.
                            if (chkRelpaceAll.Checked == true)
                            {
                                int intData1 = strInsertCharacter1.Length / 2;
                                int intData2 = strInsertCharacter2.Length / 2;
                                int intCommandLength = intData1 + intData2 + 0x08;
                                strCompose = strCompose + intCommandLength.ToString("X2");
                                strCompose = strCompose + " 0F";
                                // Start offset 3 gives FF FC, appended before intTemp is
                                // overwritten.
                                int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter1.Text.Trim());
                                strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                                // End offset 1 gives FF FE, so the positions read FF FC FF FE.
                                intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter2.Text.Trim());
                                strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                                strCompose = strCompose + " 00";
                                strCompose = strCompose + " " + intData1.ToString("X2");
                                char[] charTemp = strInsertCharacter1.ToCharArray();
                                int intDataLength = strInsertCharacter1.Length;
                                string strTemp = null;
                                for (int i = 0; i < intDataLength; i++)
                                {
                                    strTemp = strTemp + charTemp[i];
                                    i++;
                                    strTemp = strTemp + charTemp[i];
                                    strTemp = strTemp + " ";
                                }
                                strCompose = strCompose + " " + strTemp;
                                strCompose = strCompose + " " + intData2.ToString("X2");
                                charTemp = strInsertCharacter2.ToCharArray();
                                intDataLength = strInsertCharacter2.Length;
                                strTemp = null;
                                for (int i = 0; i < intDataLength; i++)
                                {
                                    strTemp = strTemp + charTemp[i];
                                    i++;
                                    strTemp = strTemp + charTemp[i];
                                    strTemp = strTemp + " ";
                                }
                                strCompose = strCompose + " " + strTemp;
                                strText = "Find all \"" + (txtOriginalData.Text.Trim()) + "\" and relpace by \"" + (txtReplaceData.Text.Trim()) + "\" between " + (cmbCharacter1.Text.Trim()) + " characters from the end and " + (cmbCharacter2.Text.Trim()) + " characters from the end";
                            }
                            else
                            {
                                // Same as above with the occurrence byte from numUpDown2.
                                int intData1 = strInsertCharacter1.Length / 2;
                                int intData2 = strInsertCharacter2.Length / 2;
                                int intCommandLength = intData1 + intData2 + 0x08;
                                strCompose = strCompose + intCommandLength.ToString("X2");
                                strCompose = strCompose + " 0F";
                                // The start word is appended before intTemp is recomputed for the
                                // end, as in every two-offset branch.
                                int intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter1.Text.Trim());
                                strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                                intTemp = 0x0000ffff - Convert.ToInt32(cmbCharacter2.Text.Trim());
                                strCompose = strCompose + " " + intTemp.ToString("X4").Insert(2, " ");
                                strCompose = strCompose + " " + Convert.ToInt32(numUpDown2.Text.Trim()).ToString("X2");
                                strCompose = strCompose + " " + intData1.ToString("X2");
                                char[] charTemp = strInsertCharacter1.ToCharArray();
                                int intDataLength = strInsertCharacter1.Length;
                                string strTemp = null;
                                for (int i = 0; i < intDataLength; i++)
                                {
                                    strTemp = strTemp + charTemp[i];
                                    i++;
                                    strTemp = strTemp + charTemp[i];
                                    strTemp = strTemp + " ";
                                }
                                strCompose = strCompose + " " + strTemp;
                                strCompose = strCompose + " " + intData2.ToString("X2");
                                charTemp = strInsertCharacter2.ToCharArray();
                                intDataLength = strInsertCharacter2.Length;
                                strTemp = null;
                                for (int i = 0; i < intDataLength; i++)
                                {
                                    strTemp = strTemp + charTemp[i];
                                    i++;
                                    strTemp = strTemp + charTemp[i];
                                    strTemp = strTemp + " ";
                                }
                                strCompose = strCompose + " " + strTemp;
                                strText = "Find " + (numUpDown2.Text.Trim()) + " \"" + (txtOriginalData.Text.Trim()) + "\" and relpace by \"" + (txtReplaceData.Text.Trim()) + "\" between " + (cmbCharacter1.Text.Trim()) + " characters from the end and " + (cmbCharacter2.Text.Trim()) + " characters from the end";
                            }
                        }
                    }
                }
            }
            // Reached after every branch, including those that wrote nothing. An exception from
            // Convert.ToInt32 or from a pairing loop skips these lines, so this handler then
            // neither sets DialogResult nor closes the form.
            DialogResult = DialogResult.OK;
            // Setting DialogResult already ends a modal ShowDialog call; Close also closes the
            // form when it was opened with Show.
            Close();
        }
    }
}
