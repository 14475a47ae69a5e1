/*
 * Shows context help for the option tree. When a node in treeViewOption is selected, the handler
 * matches the node's visible text against a fixed set of labels and writes the matching help
 * paragraph into txtText. Most labels map straight to one text. A few labels that can occur under
 * several parents (symbology identifier, check digit, barcode length, toggle, enable and the UPC
 * entries) also check the node's full path to choose a text or clear the box. The handler keeps no
 * state between calls, so the tree's node texts and these case labels must stay identical for any
 * help to appear.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using EasySetExe.Properties;
using System.Windows.Media;
using EasySetToolBar;
using MSplitContainer;
using BarcodeLib;

namespace EasySetExe
{
	public partial class EasySetMain : Form
	{
		#region Event
		/// <summary>
		/// Runs after the tree has committed a new selection. Matching is an ordinal,
		/// case-sensitive comparison of e.Node.Text with each case label, so "Code Mark" and "Code
		/// mark", or "Level" and "Level(*)", are separate entries with separate texts. C# rejects
		/// duplicate case labels, so a label can appear only once. If a node text is reused
		/// elsewhere in the tree, it must be handled inside its existing case by testing the path,
		/// as the disambiguating cases below do.
		/// </summary>
		private void treeViewOption_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// With no node there is no text to match, so the handler returns and leaves the help
			// already in txtText untouched. For any non-null node, every branch below assigns
			// txtText.Text, so earlier help is always replaced or cleared.
			if (e.Node == null) return;
		    // e.Node.Text is the label the user sees. Any change to a node's text where the tree
		    // is built must be mirrored in the matching case label here. Otherwise the selection
		    // falls to default and the help box is blanked.
		    switch (e.Node.Text)
		    {
		        // Top-level group nodes carry a numeric prefix such as "1." or "2." in their text,
		        // so the case label must include that prefix exactly to match.
		        case "1.Reset all parameters":
                    txtText.Text = "- Global reset of all parameter settings - useful for a first-time setup or for a fresh start with a new application." +
                    "- Default settings are indicated by (*). ";
					break;
                // Each assignment replaces the whole content of the box rather than appending, so
                // only the help for the current selection is visible.
                case "Reset factory defaults":
                    txtText.Text = "- Resets all configuration parameters to their default values except for locked parameters.";
					break;
                // Selecting the group node itself shows a summary of the section. Its child
                // entries are matched by their own cases further down.
                case "2.Data transmission settings":
                    txtText.Text = "- Modify data transmission settings to optimize performance.";
					break;
                // A leaf label matched by text alone, with no path check. Any node carrying
                // exactly this text, wherever it sits in the tree, gets this help.
                case "ISCP":
                    txtText.Text = "- MS920 Scanner Control Protocol parameters.";
					break;
                // The "(*)" suffix is part of the node text and must be kept in the label. A node
                // showing "Raw format" without it would fall to default and clear the box.
                case "Raw format(*)":
                    txtText.Text = "- Barcode data is sent without a frame and no acknowledgement is necessary.";
					break;
                // A single-line help text for the packet alternative to the raw format entry
                // above.
                case "Packet format":
                    txtText.Text = "- Data is sent to the host in an ISCP frame.";
					break;
                // Lines inside a help text are separated with "\r\n", the line break a multiline
                // Windows Forms TextBox displays. The escaped quotes put literal quotation marks
                // into the shown text.
                case "BCD":
                    txtText.Text = "- \"Packet\" data format must be activated to enable BCD transmission.\r\n" +
                    "- Precedes barcode data with \"[BCD]\" indicator.";
					break;
                // Like the BCD entry, this label carries the "(*)" suffix, so the node text must
                // match it exactly, suffix included.
                case "BCDEX(*)":
                    txtText.Text = "- \"Packet\" data format must be activated to enable BCDEX transmission.\r\n" +
                    "- Precedes barcode data with \"[BCDEX]\" indicator and extended ";
					break;
                // The parenthesised abbreviation is part of the label and must match the node text
                // character for character, spaces included.
                case "Transmission frame size(TFS)":
                    txtText.Text = "- Length of the longest frame that can be received by the host.\r\n" +
                    "- Value from 32 up to the maximum transmission frame size (MTFS) of the scanner. ";
					break;
                // A three-line text joined with "+" across source lines. The concatenation of
                // string literals yields one string assigned in a single step.
                case "Event notification":
                    txtText.Text = "- When active, the scanner notifies the host when certain events take place.\r\n" +
                    "- Only available when data format is set to packet format.\r\n" +
                    "- For information on the event frames that the host will receive from the scanner see the ISCP online help available in the help menu in Easyset.";
					break;
                // Each item of the displayed list is its own "\r\n"-terminated line, so the box
                // shows the listed fields one per line.
                case "ISCP barcode":
                    txtText.Text = "- When active the scanner informs the host of the following information after reading and processing an ISCP bar code:\r\n" +
                    "- Error (if any)\r\n" +
                    "- Type of ISCP bar code (setup, status, etc.)\r\n" +
                    "- GID\r\n" +
                    "- FID\r\n" +
                    "- Parameter\r\n" +
                    "- For information on the event frame received by the host see the ISCP online help available in the help menu in Easyset.";
					break;
                // Shares most lines with the "ISCP barcode" text above but is a separate label.
                // The two nodes must keep distinct texts to reach distinct cases.
                case "Preprocessing ISCP barcode":
                    txtText.Text = "- When active the scanner informs the host of the following information after reading but BEFORE processing an ISCP bar code:\r\n" +
                    "- GID\r\n" +
                    "- FID\r\n" +
                    "- Parameter\r\n" +
                    "- For information on the event frame received by the host see the ISCP online help available in the help menu in Easyset.";
					break;
                // A plain one-sentence entry matched by text alone.
                case "Unsuccessful decoding":
                    txtText.Text = "- This event is sent whenever a decode session is deactivated (trigger released) and no decode has taken place.";
					break;
                // This label can occur in more than one place. Help is shown only for the instance
                // directly under the data transmission group, and any other instance gets an empty
                // box.
                case "Symbology identifier":
                    // FullPath joins the node's text and its ancestors' texts with the tree's
                    // PathSeparator, which defaults to a backslash; the C# literal "\\" is one
                    // backslash. Because the comparison is exact equality rather than Contains,
                    // only a node whose parent is the root "2.Data transmission settings" matches.
                    // For a path such as "3.Symbologies\X\Symbology identifier", it fails and the
                    // else branch clears the text.
                    if (treeViewOption.SelectedNode.FullPath.ToString() == "2.Data transmission settings\\Symbology identifier")
                    {
                        // Shows the frame layout only. The individual identifier formats have
                        // their own cases below.
                        txtText.Text = " [symbology id]  [data] ";
						break;
                    }
                    else
                    {
                        // Clearing rather than returning keeps the help from the previously
                        // selected node from staying on screen for an instance of this label that
                        // has no help.
                        txtText.Text = "";
						break;
                    }

                // The square brackets and "]A0"-style identifiers are literal characters in the
                // help text, not format placeholders; the string is assigned as-is with no
                // formatting call.
                case "AIM format":
                    txtText.Text = " [AIM symbology id]  [data]\r\n" +
                    "- Activates for all symbologies the 3-character symbology identifier standardized by the AIM Committee.\r\n" +
                    "- Example:  \"] A 0\"   identifies standard Code 39 without check digit[[[ If the data in a bar code is modified (ISBN, . . .), the standard AIM identifier for the symbology will be replaced by \"]X0\"]]].\r\n" +
                    "- NOTE: Depending on how the bar code is encoded, the AIM identifier may be transmitted automatically. Refer to the official AIM documentation on symbology identifiers for full information on the different processing options supported.";
					break;
                // Note the uppercase "User Defined Identifier". The lowercase "User defined" label
                // further down is a different case with a different text.
                case "User Defined Identifier":
                    txtText.Text = "[UDSI symbology id]  [data]\r\n" +
                    "- Activates user defined symbology identifier (UDSI) transmission for all symbologies.\r\n" +
                    "- NOTE: To change the default values go to \"Symbology/select symbology/symbology  identifier/UDSI\" and use the compose option.";
					break;
                // "Code Mark" here and "Code mark" further down differ only in letter case.
                // Because string switch matching is case-sensitive, they reach separate texts.
                case "Code Mark":
                    txtText.Text = " [preamble]  [code mark symbology id]  [data]  [postamble]\r\n" +
                    "- Activates code mark symbology identifier transmission for all symbologies.\r\n" +
                    "- NOTE: To change the default values go to \"Symbology/select symbology/symbology  identifier/code mark\" and use the compose option.";
					break;
                // Preamble and postamble share the same frame layout text, so selecting either
                // node shows the same line.
                case "Preamble":
                    txtText.Text = "   [preamble]  [symbology id]  [data]  [postamble] ";
					break;
                // Same text as the preamble case, kept as its own label because each node text
                // needs its own case.
                case "Postamble":
                    txtText.Text = "   [preamble]  [symbology id]  [data]  [postamble] ";
					break;
                // The group node for the delay settings. Its two children follow as separate
                // cases.
                case "Inter-character/message delay":
                    txtText.Text = "- Avoids dropping characters if transmitting decoded data too fast for the host system.";
					break;
                // A three-line text. The first line carries the warning, and the units and the
                // ISCP restriction each get their own line.
                case "Inter-character delay":
                    txtText.Text = "- Do not use for IBM 46xx cash registers or laser/wand emulation!!!\r\n" +
                    "- Value is in milliseconds.\r\n" +
                    "- This is not used when ISCP is active.";
					break;
                // Only the unit is shown for this delay. The longer explanation sits on the parent
                // group entry.
                case "Inter-message delay":
                    txtText.Text = "- Value is in milliseconds.";
					break;
                // The longest text in the handler, an ordered procedure. The indented lines start
                // with spaces, which the text box shows as typed, so the numbered steps appear
                // nested under the first lines.
                case "Data editing":
                    txtText.Text = "- IMPORTANT [[[[ The data editing function is only available with STCDecode version 1.1.5.0 or later ]]]]\r\n" +
                    "- Your product can edit the data it receives before it transmits it to the host system.\r\n" +
                    "- Define up to 7 input scenarios to intercept the data you want to edit.\r\n" +
                    "- The order in which you define the scenarios is important (the product compares incoming data with each scenario in turn  and edits the data for the first matching scenario it finds).\r\n" +
                    "  1.Activate the scenario(s) you want the product to detect.\r\n" +
                    "  2.Define the input data you want to intercept for editing (any combination of input type, input length, input mask).\r\n" +
                    "  3.Define the actions (editing) you want to apply to this input:\r\n" +
                    "   -  Select a scenario\r\n" +
                    "   -  Define the Action list (editing) for the selected scenario\r\n" +
                    "- Make sure that the input scenarios you define actually correspond to incoming data conditions:\r\n" +
                    "  -  Correct input type ('all' = all input types)\r\n" +
                    "  -  Correct input length ('0' = all input lengths)\r\n" +
                    "  -  Correct input mask (no value = all input character combinations)";
					break;
                // Lowercase "activate scenarios" must match the node text exactly. A node labelled
                // "Activate scenarios" would fall to default.
                case "activate scenarios":
                    txtText.Text = "- Activate the scenario(s) you want the product to detect.\r\n" +
                    "- The combination of input type (symbology, ...), input length and input mask defines which data you want to intercept for  editing.";
					break;
                // The symbology group node. Each symbology below it has its own case for the
                // general description and, where needed, path-checked cases for shared child
                // labels.
                case "3.Symbologies":
                    txtText.Text = "- Symbology = bar code type or family (e.g. Code 39, UPC, EAN).\r\n" +
                    "- Activate the symbologies you need and modify the settings for your symbologies if required.\r\n" +
                    "- To optimize performance, only activate symbologies you need !!! (deactivate the Code 39 and EAN/UPC default symbologies if you don't need them.";
					break;
                // Text matched alone, so any node with this exact label gets this help regardless
                // of where it sits.
                case "Disable all symbologies":
                    txtText.Text = "- Deactivates all the symbologies activated.\r\n" +
                    "- Use the \"not active\" options to deactivate individual symbologies.\r\n" +
                    "- Does not reset individual parameter settings for each symbology (when you reactivate a symbology, you recover the  parameter settings stored in memory for that symbology when it was disabled - use reset factory defaults to reset all the  symbology parameters to their factory default settings). ";
					break;
                // Short description shown when the Codabar node itself is selected. Its child
                // labels such as check digit verification and barcode length test the path for
                // "Codabar" to choose Codabar-specific text.
                case "Codabar":
                    txtText.Text = "- Numerical symbology";
					break;
                // The lowercase "defined" distinguishes this label from "User Defined Identifier"
                // above, so the two nodes reach different texts.
                case "User defined":
                    txtText.Text = "- User defined symbology identifier.\r\n" +
                    "- See \"Data transmission settings - symbology identifier - UDSI\" to activate or deactivate UDSI  transmission.\r\n" +
                    "- Use the default value or compose your custom symbology identifier for this symbology (1 - 4  characters).";
					break;
                // Per-symbology code mark help, separate from the "Code Mark" transmission entry
                // above because the labels differ in letter case.
                case "Code mark":
                    txtText.Text = "- See \"Data transmission settings - symbology identifier - code mark\" to activate or deactivate code mark  transmission.\r\n" +
                    "- Use the default value or compose your code mark for this symbology (1 character).";
					break;
                // The example inside this text is embedded as a plain literal. No code here
                // computes the spacing it describes.
                case "CLSI library system":
                    txtText.Text = "- Spaces inserted after characters 1, 5, 10 in the 14-character label (used in the USA by libraries using the CLSI system).\r\n" +
                    "Example:  \"39990000192148\" is transmitted as \"3  9990  00019  2148\r\n" +
                    "- Start/stop can be transmitted or not transmitted as required.";
					break;
                // This label is shared by several symbologies. Only a path that contains "Codabar"
                // gets help, and every other instance clears the box.
                case "check digit verification":
                    // Contains is a substring test on the whole path, so it matches when the node
                    // or any of its ancestors has "Codabar" in its text. For a path such as
                    // "3.Symbologies\Codabar\check digit verification" it is true; for the same
                    // label under another symbology it is false and execution reaches the clearing
                    // assignment after the block.
                    if (treeViewOption.SelectedNode.FullPath.Contains("Codabar"))
                    {
                        // The value table uses runs of spaces for alignment, and the example lines
                        // use "\t", which the text box renders as tab stops. Changing either
                        // shifts the columns on screen.
                        txtText.Text = "- AIM has a recommended check character for Codabar\r\n" +
                        "- Each Codabar data character (including Start/Stop) has a value assigned to it:\r\n" +
                        "   0 = 0     1 = 1     2 = 2     3 = 3     4 = 4     5 = 5     6 = 6     7 = 7     8 = 8     9 = 9    - = 10   $ = 11   : = 12   / = 13   , = 14   + = 15   A = 16   B = 17   C = 18   D = 19\r\n" +
                        "- The values are added and the check is calculated:\r\n" +
                        "  check = [(next multiple of 16) - (sum of assigned AIM values)]\r\n" +
                        "         Example\r\n" +
                        "\t data characters: \t \t \t A 0 1 2 3 4 B\r\n" +
                        "\t AIM values = 16 + 0 + 1 + 2 + 3 + 4 + 17: \t 43\r\n" +
                        "\t next multiple of 16: \t \t \t 48\r\n" +
                        "\t check = 48 - 43: \t \t \t 5\r\n" +
                        "\t final message: \t \t \t A 0 1 2 3 4 5 B";
						// The break inside the if block leaves the switch, so the clearing
						// assignment below is reached only when the path test fails.
						break;
                    }
                    // Reached for any "check digit verification" node whose path lacks "Codabar".
                    txtText.Text = "";
					break;
                // All lowercase. "Check digit transmission" further down is a separate case with a
                // different text, because the match is case-sensitive.
                case "check digit transmission":
                    txtText.Text = "- You can chose to transmit or not transmitted the check digit.";
					break;
                // One label shared by many symbologies. The else-if chain below picks the text by
                // which symbology name appears in the path, and the first match wins.
                case "Barcode length":
                    // This case reads the path from e.Node, the node that raised the event. Other
                    // cases read treeViewOption.SelectedNode, which refers to the same node once
                    // AfterSelect fires. Tests run in order, so a new symbology whose name
                    // contains a name tested earlier would be caught by that earlier branch and
                    // would need to be tested before it.
                    if (e.Node.FullPath.Contains("Codabar"))
                    {
                        txtText.Text = "- Use the  L1 as minimum length  option if you know the minimum length of the codes in your application!!!\r\n" +
                        "- To optimize decoding performance and increase security, select the same length as the minimum length in your application (do not select a shorter length!!).\r\n" +
                        "  Length  =  [start]  +  [barcode data]  +  [check digit]  +  [stop]\r\n" +
                        "- Minimum length possible = 3 characters.\r\n" +
                        "- If the codes in your application have fixed lengths, use barcode length mode \"L1, L2, and L3 as fixed lengths.\" ";
						break;
                    }
                    else if (e.Node.FullPath.Contains("Code 11"))
                    {
                        // The Code 11 text has only the two shared advice lines and no length
                        // formula.
                        txtText.Text = "- Use the  L1 as minimum length  option if you know the minimum length of the codes in your application!!!\r\n" +
                        "- To optimize decoding performance and increase security, select the same length as the minimum length in your application (do not select a shorter length!!).\r\n";
						break;
                    }
                    else if (e.Node.FullPath.Contains("Code 39"))
                    {
                        txtText.Text = "- Use the  L1 as minimum length  option if you know the minimum length of the codes in your application!!!\r\n" +
                        "- To optimize decoding performance and increase security, select the same length as the minimum length in your application (do not select a shorter length!!).\r\n" +
                        "  Length  =  [start]  +  [barcode data]  +  [check digit]  +  [stop]\r\n" +
                        "- Minimum length possible = 3 characters.\r\n";
						break;
                    }
                    else if (e.Node.FullPath.Contains("Code 93/Code 93i"))
                    {
                        txtText.Text = "- Use the  L1 as minimum length  option if you know the minimum length of the codes in your application!!!\r\n" +
                        "- To optimize decoding performance and increase security, select the same length as the minimum length in your application (do not select a shorter length!!).\r\n" +
                        "  Length  =  [barcode data]\r\n" +
                        "- Minimum length possible = 1 characters.\r\n";
						break;
                    }
                    else if (e.Node.FullPath.Contains("Code 128/GS1-128"))
                    {
                        txtText.Text = "- Use the  L1 as minimum length  option if you know the minimum length of the codes in your application!!!\r\n" +
                        "- To optimize decoding performance and increase security, select the same length as the minimum length in your application (do not select a shorter length!!).\r\n" +
                        "  Length  =  [barcode data]\r\n" +
                        "- Minimum length possible = 1 characters.\r\n" +
                        "- Code 128 / GS1-128 does not use the same number of characters to code alphanumerical data and numerical data - if you can not read bar codes in your application, this may be due to an unsuitable minimum length - try entering a shorter length!";
						break;
                    }
                    else if (e.Node.FullPath.Contains("Interleaved 2 of 5"))
                    {
                        txtText.Text = "- Use the  L1 as minimum length  option if you know the minimum length of the codes in your application!!!\r\n" +
                        "- To optimize decoding performance and increase security, select the same length as the minimum length in your application (do not select a shorter length!!).\r\n" +
                        "   =  [barcode data]  +  [check digit]\r\n" +
                        "- Recommended minimum length = 4 characters.\r\n" +
                        "- Interleaved 2 of 5 always encodes an even number of characters.\r\n" +
                        "- For codes with an odd number of characters, you can add a last character printed as 5 narrow bars (not transmitted).\r\n" +
                        "- For GTIN compatibility set barcode length to one fixed length of 14 characters\r\n" +
                        "- compose 1 or 2 or 3 fixed lengths provides the best performance\r\n" +
                        "  and security if the codes in your application have fixed lengths\r\n" +
                        "- recommended minimum length = 4 characters \r\n" +
                        "  IMPORTANT: Do not select a fixed length of \"2 characters\" unless \r\n" +
                        "  absolutely necessary - Interleaved 2 of 5 is not a secure symbology\r\n" +
                        "  and your product will find \"bar codes\" even where they don't exist !!! ";
						break;
                    }
                    else if (e.Node.FullPath.Contains("Matrix 2 of 5"))
                    {
                        txtText.Text = "- Use the  L1 as minimum length  option if you know the minimum length of the codes in your application!!!\r\n" +
                        "- To optimize decoding performance and increase security, select the same length as the minimum length in your application (do not select a shorter length!!).\r\n" +
                        "  Length  =  [barcode data]\r\n" +
                        "- Minimum length possible = 3 characters.\r\n";
						break;
                    }
                    else if (e.Node.FullPath.Contains("MSI Code"))
                    {
                        txtText.Text = "- Use the  L1 as minimum length  option if you know the minimum length of the codes in your application!!!\r\n" +
                        "- To optimize decoding performance and increase security, select the same length as the minimum length in your application (do not select a shorter length!!).\r\n" +
                        "  Length  =  [barcode data] + [check digit] \r\n" +
                        "- Minimum length possible = 2 characters.\r\n";
						break;
                    }
                    else if (e.Node.FullPath.Contains("Plessey Code"))
                    {
                        txtText.Text = "- Use the  L1 as minimum length  option if you know the minimum length of the codes in your application!!!\r\n" +
                        "- To optimize decoding performance and increase security, select the same length as the minimum length in your application (do not select a shorter length!!).\r\n" +
                        "Length  =  [start]  +  [barcode data]  +  [2-character check digit]  +  [stop]\r\n" +
                        "- Minimum length possible = 5 characters.\r\n" +
                        "  Maximum length possible = 25 characters.";
						break;
                    }
                    else if (e.Node.FullPath.Contains("Standard 2 of 5"))
                    {
                        txtText.Text = "- Use the  L1 as minimum length  option if you know the minimum length of the codes in your application!!!\r\n" +
                        "- To optimize decoding performance and increase security, select the same length as the minimum length in your application (do not select a shorter length!!).\r\n" +
                        "  Length  =  [barcode data] + [check digit] \r\n" +
                        "- Minimum length possible = 3 characters.\r\n" +
                        "- compose 1 or 2 or 3 fixed lengths provides the best performance and security if the codes in your application have fixed lengths";
						break;
                    }
                    else if (e.Node.FullPath.Contains("Telepen"))
                    {
                        txtText.Text = "- Use the  L1 as minimum length  option if you know the minimum length of the codes in your application!!!\r\n" +
                        "- To optimize decoding performance and increase security, select the same length as the minimum length in your application (do not select a shorter length!!).\r\n" +
                        "  Length  =  [barcode data]\r\n" +
                        "- Minimum length possible = 1 characters.\r\n";
						break;
                    }
                    // Reached when no branch's name occurs in the path, for example a barcode
                    // length node under "EAN/UPC". The box is cleared rather than left with
                    // earlier help.
                    txtText.Text = "";
                    break;
                // The text maps each length mode to a rule for how L1, L2 and L3 are used. It is
                // matched by label alone, so one text serves every symbology.
                case "Length mode":
                    txtText.Text = "- L1 = Codes with as many characters as specified by L1 and longer are read (L2 and L3 are not used).\r\n" +
                    "- L2 = Only codes that comply with the lengths specified by L1, L2, and L3 will be read.\r\n" +
                    "- L3 = Codes at least the length specified by L1 and no longer than the maximum length specified by L2 are read (L3 is not used).";
					break;
                // Companion to the length mode entry. It is not path-checked, so the same text
                // appears under every symbology.
                case "Set lengths 1, 2 and 3":
                    txtText.Text = "- Set barcode length L1, L2 and L3 according to the barcode length mode used.";
					break;
                // Description for the Aztec node. Like the other symbology names, it is matched
                // only when the node's own text equals the label; descendants reach it only
                // through path tests in shared-label cases.
                case "Aztec":
                    txtText.Text = "- Two-dimensional matrix style symbology.\r\n" +
                    "- Can encode around 3000 characters using entire 256-byte ASCII.\r\n" +
                    "- Only available with models equipped with an area imager.";
					break;
                // One-line description. Several symbology entries are this short; the longer ones
                // add reading notes.
                case "Codablock":
                    txtText.Text = "- 2-dimensional alphanumerical symbology";
					break;
                // Lowercase "numerical" here; the displayed wording is whatever the literal holds.
                case "Code 11":
                    txtText.Text = "- numerical symbology";
					break;
                // This text refers the user to a separate "format" entry for character lists. That
                // entry is not matched in this handler, so selecting it would fall to default.
                case "Code 39":
                    txtText.Text = "- Alphanumeric symbology.\r\n" +
                    "- Letter case not defined - transmitted in upper case.\r\n" +
                    "- Format: standard 43 characters (default) or full ASCII (see \"format\" for lists).";
					break;
                // Matched by label alone. If several symbologies have a "Reading range" node, all
                // show this same text.
                case "Reading range":
                    txtText.Text = "- Applies a special algorithm for long-distance reading (default setting).\r\n" +
                    "- Use the \"normal\" setting if distance reading is not required.";
					break;
                // Four lines, the last describing quiet zone verification, shown for any node
                // labelled "Reading tolerance".
                case "Reading tolerance":
                    txtText.Text = "- Sets the tolerance level for reading hard to read bar codes.\r\n" +
                    "- High = most permissive (reads codes of variable quality).\r\n" +
                    "- Low = least permissive (only reads high quality codes that meet official Code 39 standards)\r\n" +
                    "- Quiet zone verification (space before and after bar code to ensure correct decoding).";
					break;
                // Its indented items appear as separate lines because each ends with "\r\n".
                case "Unconventional Code 39":
                    txtText.Text = "- Used for decoding unconventional Code 39 such as:\r\n" +
                    "- very large inter-character\r\n" +
                    "- large ratio between narrow and wide elements";
					break;
                // Refers to a list that is not part of this text. Only the two sentences shown
                // here are displayed.
                case "Special keys interpretation":
                    txtText.Text = "- Special keyboard keys such as [Enter] and [Tab] (see list below) can be interpreted and transmitted by using dual-character  combinations.\r\n" +
                    "- This function is also compatible with the Code 39 full ASCII format.";
					break;
                // The Code 93 and Code 93i descriptions alternate on separate lines, giving a
                // heading line followed by a description line for each.
                case "Code 93/Code 93i":
                    txtText.Text = "- Code 93\r\n" +
                    "Alphanumeric full ASCII symbology - letter case defined.\r\n" +
                    "- Code 93i (encompasses and extends Code 93)\r\n" +
                    "Alphanumeric, full and extended ASCII, all Unicode characters, etc.";
					break;
                // Symbology description matched by exact text. The same string also serves as the
                // path test in the barcode length chain, so renaming the node affects both places.
                case "Code 128/GS1-128":
                    txtText.Text = "- Alphanumeric full ASCII symbology - letter case defined.\r\n" +
                    "- \"GS1-128\" = Code 128 with the FNC1 character in the first position.";
					break;
                // The leading "]C1" is literal text, and the "]" has no special meaning in a C#
                // string.
                case "GS1-128 identifier":
                    txtText.Text = "- The ]C1 AIM identifier for GS1-128 is automatically added by default in front of  GS1-128 bar codes.";
					break;
                // The text ends with a line holding a single space, so the box shows a trailing
                // blank line.
                case "CIP 128 French pharmaceutical codes":
                    txtText.Text = "- Embedded CIP 39 data.\r\n" +
                    "- Fixed length of 14 characters.\r\n" +
                    "- Code 128 character set C.\r\n" +
                    " ";
					break;
                // The label includes its parenthesised norm name, which must match the node text
                // exactly.
                case "FNC1 separator character(GS1-128 norms)":
                    txtText.Text = "- Default = GS function character (ASCII 29).\r\n" +
                    "- Used as separator when multiple identifiers and their fields are concatenated.\r\n" +
                    "- Example: Useful for keyboard wedge interfaces where the GS character can not be transmitted.\r\n";
					break;
                // A six-line text. The indentation of the "IMPORTANT" items comes from the leading
                // spaces in the literals.
                case "ISBT 128":
                    txtText.Text = "- International Society of Blood Transfusion\r\n" +
                    "- Activating ISBT 128 deactivates Code 128 / GS1-128 (to avoid confusion with Code 128 / GS1-128).\r\n" +
                    "- You can re-activate Code 128 or GS1-128 by using the corresponding setup command if desired.\r\n" +
                    "- IMPORTANT:\r\n" +
                    " -  Codes are not concatenated by default (default transmission  setting is \"single codes only\").\r\n" +
                    "-  You must select one of the \"concatenated codes\" transmission options to send concatenated codes (see \"transmit\" section).";
					break;
                // "2 000" contains an ordinary space as written, so the number is shown with that
                // space.
                case "DataMatrix":
                    txtText.Text = "- Two-dimensional symbology.\r\n" +
                    "- Only available with models equipped with an area imager.\r\n" +
                    "- Can encode up to approximately 2 000 characters.\r\n" +
                    "- Negative image DataMatrix supported.\r\n" +
                    "- Mirror image DataMatrix not supported.";
					break;
                // A generic label matched by text alone, so any mirrored labels node anywhere in
                // the tree shows this help.
                case "Mirrored labels activation":
                    txtText.Text = "- When enabled mirrored labels can be read as well as normal labels.\r\n" +
                    "- When disabled only normal labels can be read.";
					break;
                // The EAN/UPC group description. Its children follow as their own cases, some of
                // them path-checked.
                case "EAN/UPC":
                    txtText.Text = "- Numerical symbology.";
					break;
                // Matched by label alone. The path-checked "UPC-E" case below is separate because
                // "UPC-E1" is a different string.
                case "UPC-E1":
                    txtText.Text = "- Irregular UPC-E with number system equal to 1 (usually the first printed character).\r\n" +
                    "- UPC-E must be active for UPC-E1 to be taken into account.";
					break;
                // Capitalised "Check digit transmission" is distinct from lowercase "check digit
                // transmission" above. It shows the same frame layout as the UPC number system
                // entry that follows.
                case "Check digit transmission":
                    txtText.Text = "  [leading character]  [number system]  [data]  [check digit]";
					break;
                // The parent node of the UPC-A and UPC-E entries below. Those cases test the path
                // for this label.
                case "UPC number system":
                    txtText.Text = "  [leading character]  [number system]  [data]  [check digit]";
					break;
                // "UPC-A" may label nodes in several places. Only one whose path contains "UPC
                // number system" gets help; for example, "...\UPC number system\UPC-A" shows it,
                // while the same label elsewhere clears the box.
                case "UPC-A":
                    if (treeViewOption.SelectedNode.FullPath.Contains("UPC number system"))
                    {
                        txtText.Text = "- Regular UPC-A has a transmitted number system equal to 0.\r\n" +
                        "- To transmit the additional leading character (country code), select the \"UPC-A transmitted as EAN-13\" option.";
						break;
                    }
                    // Reached for a UPC-A node outside the UPC number system branch.
                    txtText.Text = "";
					break;
                // Same pattern as UPC-A: the help applies only inside the UPC number system
                // branch, and any other "UPC-E" node gets an empty box.
                case "UPC-E":
                    if (treeViewOption.SelectedNode.FullPath.Contains("UPC number system"))
                    {
                        txtText.Text = "- Deactivate EAN-13 for irregular UPC-E with number system equal to 1 (usually the first printed character).";
						break;
                    }
                    txtText.Text = "";
                    break;
                // The first line repeats the frame layout shown for check digit transmission, then
                // adds the re-encoding notes.
                case "Re-encoding UPC-A, UPC-E, EAN-8":
                    txtText.Text = "  [leading character]  [number system]  [data]  [check digit]\r\n" +
                    "- Converts decoded data to other code formats.\r\n" +
                    "- Transmission only takes into account the parameters available for the target bar code format.\r\n" +
                    "- Regular UPC-A has a transmitted number system equal to 0.\r\n" +
                    "- To transmit the additional leading character (country code), select the \"UPC-A transmitted as EAN-13\" option.";
					break;
                // Description of the ISBN node. The prefixes quoted in the text are literals and
                // are not checked by any code here.
                case "ISBN":
                    txtText.Text = "- International Standard Book Number\r\n" +
                    "- EAN-13 code, the first 3 characters \"978\" or \"979\" (except for \"9790\") are ignored and  the checksum (0..9, \"X\") is calculated on the remaining characters.";
					break;
                // Companion to the ISBN entry. The "9790" prefix in its text is the same one the
                // ISBN text excludes.
                case "ISMN":
                    txtText.Text = "- International Standard Music Number\r\n" +
                    "- EAN-13 code starting with \"9790\", the first 3 characters \"979\" are ignored and the  first \"0\" is converted to \"M\"";
					break;
                // Third of the book and serial number entries, each matched by its exact uppercase
                // label.
                case "ISSN":
                    txtText.Text = "- International Standard Serial Number\r\n" +
                    "- EAN-13 code, the first 3 characters \"977\" are ignored and the ISBN checksum (0..9,  \"X\") is calculated on the remaining characters.";
					break;
                // Matched by label alone, so it shows for any node named exactly "GTIN
                // processing".
                case "GTIN processing":
                    txtText.Text = "- GTIN = Global Trade Item Number.\r\n" +
                    "- GTIN processing transmits EAN/UPC as the 14 character GS1 Composite GTIN.\r\n" +
                    "- To use GTIN processing you must also activate the desired EAN/UPC symbologies.";
					break;
                // No space before "(RSS)", so the node text must be written the same way to match.
                case "GS1 DataBar(RSS)":
                    txtText.Text = "- Also known as Reduced Space Symbology (RSS).";
					break;
                // The three GS1 DataBar variants below (Omni-directional, Limited, Expanded) are
                // matched by their short labels, so any node elsewhere with one of these texts
                // would also show this help.
                case "Omni-directional":
                    txtText.Text = "- Numerical symbology.\r\n" +
                    "- Reads the following types of GS1 DataBar:\r\n" +
                    "  GS1 DataBar Omni-Directional\r\n" +
                    "  GS1 DataBar Truncated \r\n" +
                    "  GS1 DataBar Stacked\r\n" +
                    "  GS1 DataBar Stacked Omni-Directional ";
					break;
                // A two-line text for the limited variant.
                case "Limited":
                    txtText.Text = "- Numerical symbology.\r\n" +
                    "- Does not read stacked version.";
					break;
                // The first listed line starts with a space before the dash, so it shows slightly
                // indented compared with the first line.
                case "Expanded":
                    txtText.Text = "- Alphanumerical symbology.\r\n" +
                    " - Reads the following types of GS1 DataBar Expanded:\r\n" +
                    "   GS1 DataBar Expanded \r\n" +
                    "   GS1 DataBar Expanded Stacked ";
					break;
                // General Interleaved 2 of 5 description. The same name is also the substring
                // tested in the barcode length chain and in the check digit case below.
                case "Interleaved 2 of 5":
                    txtText.Text = "- Numerical symbology.\r\n" +
                    "- For GTIN compatibility set barcode length to one fixed length of 14 characters.";
					break;
                // Capitalised "Check digit" differs from "check digit verification" and "Check
                // digit transmission". Help is shown only when the path contains "Interleaved 2 of
                // 5", and other instances clear the box.
                case "Check digit":
                    // Substring test on the full path. It is true when the node sits anywhere
                    // beneath a node whose text contains "Interleaved 2 of 5".
                    if (treeViewOption.SelectedNode.FullPath.Contains("Interleaved 2 of 5"))
                    {
                        txtText.Text = "- Especially recommended for variable length Interleaved 2 of 5 and if \"consecutive same read data validation\" (data decoding security parameters) is not activated.";
						break;
                    }
                    else
                    {
                        txtText.Text = "";
						break;
                    }

                // One-line description shown when the Matrix 2 of 5 node itself is selected.
                case "Matrix 2 of 5":
                    txtText.Text = "- Numerical symbology.";
					break;
                // The "(*)" suffix must be present in the node text for this case to match.
                case "Regular(*)":
                    txtText.Text = "- Start/stop characters and checksum not transmitted.";
					break;
                // A one-line entry paired with the "Regular(*)" format above.
                case "ChinaPost":
                    txtText.Text = "- Specific start/stop characters (not transmitted) and checksum (transmitted).";
					break;
                // Two-line description of the MaxiCode node, the second line noting the area
                // imager requirement.
                case "MaxiCode":
                    txtText.Text = "- Two-dimensional alphanumerical symbology used by UPS.\r\n" +
                    "- Only available with models equipped with an area imager.";
					break;
                // Matched by label alone. Any node named exactly "Mode 0" shows this text.
                case "Mode 0":
                    txtText.Text = "- This mode is obsolete.\r\n" +
                    "- We do not recommend using this mode.";
					break;
                // Its last line points to a setting in another section. That setting's node, if
                // present, has no case here unless its text matches one.
                case "MicroPDF417":
                    txtText.Text = "- Two-dimensional symbology.\r\n" +
                    "- Alphanumeric full ASCII symbology - letter case defined.\r\n" +
                    "- It is highly recommended to select \"stacked codes\" in sensor optimization (see Operating settings/read optimization).";
					break;
                // The "]C" and "]L" in the text are literal identifiers.
                case "Code 128 emulation":
                    txtText.Text = "- When active and reading a MicroPDF code containing a special flag, the scanner transmits the Code 128 AIM symbology identifier instead of the MicroPDF symbology identifier ( ]C instead of ]L )";
					break;
                // Short description. The path test "MSI Code" in the barcode length chain depends
                // on this same node text.
                case "MSI Code":
                    txtText.Text = "- Numerical symbology.";
					break;
                // Two-line description. MicroPDF417 has its own case above, and the two labels
                // cannot collide because they are different strings.
                case "PDF417":
                    txtText.Text = "- Two-dimensional symbology.\r\n" +
                    "- Alphanumeric full ASCII symbology - letter case defined.";
					break;
                // Name shared with the barcode length chain's "Plessey Code" path test.
                case "Plessey Code":
                    txtText.Text = "- Numerical symbology.";
					break;
                // A six-line description for the QR Code node.
                case "QR Code":
                    txtText.Text = "- Two-dimensional matrix symbology.\r\n" +
                    "- Only available with models equipped with an area imager.\r\n" +
                    "- Can encode up to 2509 numeric or 1520 alphanumeric characters.\r\n" +
                    "- Offers three levels of error detection.\r\n" +
                    "- Activating QR Code activates Model 2. Use the Model 1Control activation if you are  using Model 1 (not supported by all scanners).\r\n" +
                    "- Negative image QR Code not supported.";
					break;
                // The label is "Model 1 control", while the QR Code text mentions "Model
                // 1Control". Only the label decides the match.
                case "Model 1 control":
                    txtText.Text = "- Enables the decoding of Model 1 QR codes.";
					break;
                // Matched by label alone. Any "Inverse video" node anywhere in the tree shows this
                // three-mode text.
                case "Inverse video":
                    txtText.Text = "- Normal = used for decoding black bar codes printed on white background.\r\n" +
                    "- Inverse = used for decoding white bar codes printed on black background.\r\n" +
                    "- Automatic = used to decode both types of bar codes";
					break;
                // One-line entry for the Micro QR activation node.
                case "MicroQR activation":
                    txtText.Text = "- Micro QR is a small QR code with only one pattern.";
					break;
                // The text's escaped quotes show the alternative names in quotation marks.
                case "Standard 2 of 5":
                    txtText.Text = "- Numerical symbology.\r\n" +
                    "- Default format = Identicon (6 start/stop bars).\r\n" +
                    "- Also referred to as \"Straight 2 of 5\" and \"Industrial 2 of 5.\"";
					break;
                // Telepen description. The same name is the last test in the barcode length chain.
                case "Telepen":
                    txtText.Text = "- Alphanumeric full ASCII symbology - letter case defined.\r\n" +
                    "- Default format = ASCII. ";
					break;
                // Group node for the operating section. The trigger, security, beep and version
                // entries below are its children.
                case "4.Operating settings":
                    txtText.Text = "- Settings that affect the way your product operates (trigger settings, flashing mode, data decoding security settings, beep characteristics, etc.).";
					break;
                // Parent of the predefined trigger modes. The "Toggle" case tests for the
                // substring "Pre-defined", which this label contains.
                case "Pre-defined trigger modes":
                    txtText.Text = "- These are pre-defined trigger settings used to quickly set up your scanner.\r\n" +
                    "- If you are using a pre-defined mode, do not set the other Scanning/triggering settings.";
					break;
                // "Toggle" can sit under the predefined modes or under the scanning/triggering
                // settings, with different help for each. Any other placement clears the box.
                case "Toggle":
                    // Tests run in order. A path containing both "Pre-defined" and
                    // "Scanning/Triggering" gets the first text, and one containing neither
                    // reaches the else branch.
                    if (treeViewOption.SelectedNode.FullPath.Contains("Pre-defined"))
                    {
                        txtText.Text = "- One pull turns on the aimer only. When the trigger is released, illumination and decoding turn on. If no decode, second pull and release turn the aimer, illumination and decoding off.";
						break;
                    }
                    else if (treeViewOption.SelectedNode.FullPath.Contains("Scanning/Triggering"))
                    {
                        txtText.Text = "- Aimer and decoding is on when trigger line is activated. Activating the trigger line again turns the aimer and decoding off.";
						break;
                    }
                    else
                    {
                        // Clearing keeps help from a previously selected node from being shown for
                        // a Toggle node outside both groups.
                        txtText.Text = "";
						break;
                    }

                // Plain "Level" and "Level(*)" below are different labels with different texts.
                // Which one is shown depends on whether the node text carries the suffix.
                case "Level":
                    txtText.Text = "- One pull turns on the aimer, illumination and decoding. If not decode, aimer, illumination and decoding turn off when the trigger is released.";
					break;
                // Aim shares its wording with the predefined Toggle text above. Each label still
                // needs its own case.
                case "Aim":
                    txtText.Text = "- One pull turns on the aimer only. When the trigger is released, illumination and decoding turn on. If no decode, second pull and release turn the aimer, illumination and decoding off.";
					break;
                // Matched by exact text, so any "Continuous" node gets this help.
                case "Continuous":
                    txtText.Text = "- At power up the lighting and decoding are on all the time. The trigger is not used.";
					break;
                // The starred variant describes level triggering in terms of the trigger line,
                // unlike plain "Level" above.
                case "Level(*)":
                    txtText.Text = "- Lighting and decoding are on when the trigger line is activated (trigger pressed) and off when the trigger line is deactivated (trigger released).";
					break;
                // Two-line text. Pulse, Flashing and Autostand are the modes the trigger timeout
                // entry below lists.
                case "Pulse":
                    txtText.Text = "- Lighting and decoding are on when the trigger line is activated (trigger pressed) and stay on until a period of inactivity lasting the time specified by the trigger timeout.\r\n" +
                    "- After the timeout lighting and decoding are turned off.";
					break;
                // A long single-sentence line followed by a second line, both shown for the
                // Flashing node.
                case "Flashing":
                    txtText.Text = "- At power up the lighting and decoding are on (no need to activate the trigger line) and after a period of inactivity lasting the time specified by the trigger timeout, the scanner starts flashing, checking for a bar code to be read.\r\n" +
                    "- When a bar code is detected, the lighting and decoding automatically turn on and stay on until another period of inactivity (timeout), after the timeout the scanner starts flashing again.";
					break;
                // Four lines covering the switch between modes and the timeout back to Flashing.
                case "Autostand":
                    txtText.Text = "- Autostand triggering mode switches from Level to Flashing (1D models) or Presentation (2D models).\r\n" +
                    "- At power up the scanner is in Flashing or Presentation trigger mode (no need to activate the trigger line). You can put a bar code in front of the scanner and it will be scanned.\r\n" +
                    "- To switch to Level activate the trigger line (press the trigger). You can scan bar codes by pulling the trigger.\r\n" +
                    "- When in Level trigger mode, after a period of inactivity lasting the time specified by the trigger timeout, the scanner switches back to Flashing mode.";
					break;
                // A five-line text. Its last line restricts the mode to 2D models.
                case "Presentation":
                    txtText.Text = "- At power up lighting and decoding are on.\r\n" +
                    "- After a period of inactivity lasting the time specified by the trigger timeout, the lighting turns off or is dimmed (depending on the scanner used).\r\n" +
                    "- When a new bar code is presented the lighting and decoding restart and stay on until another period inactivity.\r\n" +
                    "- The trigger can be used in Presentation mode - when you pull the trigger the scanner functions as if it were in Level mode.\r\n" +
                    "- Only available with 2D models.";
					break;
                // Three lines. The sensitivity line is what the value of this node controls.
                case "Presentation threshold":
                    txtText.Text = "- Only available on 2D models.\r\n" +
                    "- Use this setting when in Presentation Triggering mode to regulate how sensitive the imager is to movement which automatically wakes up the scanner.\r\n" +
                    "- The higher the value = the stronger the movement is needed to wake up the scanner.";
					break;
                // The label includes "(sec)" with no space, and the node text must match it
                // exactly.
                case "Trigger timeout(sec)":
                    txtText.Text = "- The trigger timeout is used in the following trigger modes:\r\n" +
                    "  - Pulse\r\n" +
                    "  - Flashing\r\n" +
                    "  - Autostand\r\n" +
                    "- Value in seconds";
					break;
                // Group node for trigger enabling. The following three cases are its options.
                case "Trigger activation":
                    txtText.Text = "- Used to enable or disable hardware or emulated triggers.\r\n" +
                    "- IMPORTANT: You cannot activate the trigger line if the hardware trigger is disabled. If you are using level or pulse trigger modes, the only way to re-activate the hardware trigger is by using online set up (ISCP terminal) or sending an ISCP command.";
					break;
                // A generic label matched by text alone. Any node named exactly "Disabled",
                // anywhere in the tree, shows this trigger-specific help.
                case "Disabled":
                    txtText.Text = "- Hardware and emulated triggers are disabled. The only way to turn the imager on is by sending a decode on/decode off control command (20, 40).";
					break;
                // The label spells "tigger", so the node text must use the same spelling for this
                // case to match.
                case "Hardware tigger enabled":
                    txtText.Text = "- Hardware trigger ONLY is enabled.";
					break;
                // Same spelling rule as the hardware entry above.
                case "Emulated tigger enabled":
                    txtText.Text = "- Emulated trigger ONLY is enabled.\r\n" +
                    "- The trigger can only be activated by sending the emulated trigger ISCP control command 50, 47.";
					break;
                // Parent of the "Enable" and start and stop character entries below. The "Enable"
                // case tests for this label in the path.
                case "Software Trigger":
                    txtText.Text = "- Reading controlled by \"start read\" / \"stop read\" characters received from the host system.\r\n" +
                    "- This option is NOT compatible with ISCP. ";
					break;
                // "Enable" is a generic label. Help is shown only when the path contains "Software
                // Trigger", and every other "Enable" node clears the box.
                case "Enable":
                    // Uses e.Node like the barcode length case. For a path such as "...\Software
                    // Trigger\Enable" the test is true.
                    if (e.Node.FullPath.Contains("Software Trigger"))
                    {
                        txtText.Text = "- Start read character default = STX\r\n" +
                        "- Stop read character default = ETX\r\n" +
                        "- This option is NOT compatible with ISCP.";
						break;
                    }
                    // Reached for any "Enable" node outside the Software Trigger branch.
                    txtText.Text = "";
                    break;
                // The trailing colon is part of the label. Start and stop composition share one
                // text.
                case "Compose start character:":
                    txtText.Text = "- Use different characters for \"start read\" and \"stop read.\"\r\n" +
                    "- This option is NOT compatible with ISCP.";
					break;
                // Same text as the start character case, kept separate because each node label
                // needs its own case.
                case "Compose stop character:":
                    txtText.Text = "- Use different characters for \"start read\" and \"stop read.\"\r\n" +
                    "- This option is NOT compatible with ISCP.";
					break;
                // Lists the trigger modes on indented lines. A mode's name in this text has no
                // effect on which case matches.
                case "Turn off after good read":
                    txtText.Text = "- When active, the scan engine stops the reading session after a successful decoding.\r\n" +
                    "- Turn off after good read is only used in the following trigger modes:\r\n" +
                    "  - Level\r\n" +
                    "  - Pulse\r\n" +
                    "  - Autostand\r\n" +
                    "  - Standard Aim\r\n" +
                    "- NOTE: this parameter is NOT used with continuous and flashing modes.";
					break;
                // Three lines, the last giving the unit.
                case "Retrigger delay":
                    txtText.Text = "- Only valid if \"Turn off after good read\" is disabled.\r\n" +
                    "- This setting is a time delay in which the scanner turns off after a good read. When the delay is done, the scanner automatically turns back on (retriggers).\r\n" +
                    "- Value is in milliseconds.";
					break;
                // The asterisk after "Toggle" and in "NOTE*" is plain text linking the list item
                // to the note.
                case "Aimer mode":
                    txtText.Text = "- Allows you to locate the bar code you want to read.\r\n" +
                    "- The aiming beam is only used with the following trigger modes:\r\n" +
                    "  - Level\r\n" +
                    "  - Pulse\r\n" +
                    "  - Autostand\r\n" +
                    "  - Toggle*\r\n" +
                    "-NOTE*: In Toggle trigger mode, \"one pull aim, one pull read\" does not work as stated. Instead one pull turns on the aimer only. When the trigger is released decoding begins. If no decode, second pull turns aimer and decoding off.";
					break;
                // One of the two aimer mode options. The duration entry below explains how its
                // value applies to each.
                case "One pull aim and read":
                    txtText.Text = "- Pull and hold trigger - aiming beam (programmable duration) then reading beam.";
					break;
                // Repeats the Toggle note from the aimer mode text, so this option's help is
                // complete on its own.
                case "One pull aim, second pull read":
                    txtText.Text = "- First pull aiming beam, second pull reading beam.\r\n" +
                    "-NOTE*: In Toggle trigger mode, \"one pull aim, one pull read\" does not work as stated. Instead one pull turns on the aimer only. When the trigger is released decoding begins. If no decode, second pull turns aimer and decoding off.";
					break;
                // "(ms)" is part of the label. The text describes two uses of the one duration
                // value, one per aimer mode.
                case "Duration(ms)":
                    txtText.Text = "- Duration is applied differently depending on the aiming beam mode:\r\n" +
                    "- First pull aim and read:\r\n" +
                    "   - Duration is the time the aiming beam stays on before reading begins\r\n" +
                    "- First pull aim, second pull read:\r\n" +
                    "  - Duration is the maximum time between the first pull and second pull\r\n" +
                    "  - If you wait longer than the duration before the second pull, the cycle starts over with the aiming beam.";
					break;
                // One-line entry matched by exact text.
                case "Ignore stand detect":
                    txtText.Text = "- Enable ignore stand detect when you want to use Autostand triggering mode with and you are not using a detectable stand (charge base or Bluetooth base station).";
					break;
                // Refers to a timeout node whose help is the identical-code timeout case below.
                case "Double scan prevention":
                    txtText.Text = "- When enabled pulling the trigger a second time does not start a new reading session unless the timeout has expired. This prevents the user from accidentally scanning the same bar code twice.\r\n" +
                    "- Use the \"Timeout between identical consecutive codes\" located in \"Data decoding security\" to set the timeout.\r\n" +
                    "- Note: The default value of the timeout is not suitable for double scan prevention. Be sure to adjust it if using this feature.";
					break;
                // Group node for the decoding security settings that follow.
                case "Data decoding security":
                    txtText.Text = "- Ensures correct transmission of data for difficult reading conditions and varying levels of barcode quality (poorly printed labels, variable lengths and no check digit, \"fragile\" symbologies).\r\n" +
                    "- Increasing the security level reduces the reading speed !!! ";
					break;
                // Three lines, the last repeating the speed warning from the group entry.
                case "Predefined security levels":
                    txtText.Text = "- Predefined security level settings can be modified individually\r\n" +
                    "- Use medium and high security levels for poor-quality bar codes or critical applications.\r\n" +
                    "- Increasing the security level reduces the reading speed!!! ";
					break;
                // Single-line help.
                case "Consecutive same read data validation":
                    txtText.Text = "- Data is only transmitted after repeated reads give the same result. ";
					break;
                // Its label's "(ms)" suffix must match the node text. Its text is the timeout the
                // double scan prevention entry points to.
                case "Timeout between identical consecutive codes(ms)":
                    txtText.Text = "- Prevents reading the same bar code more than once.\r\n" +
                    "- Value is milliseconds.";
					break;
                // The companion timeout for different codes, matched by its own full label.
                case "Timeout between different consecutive codes(ms)":
                    txtText.Text = "- Prevents unwanted reading of other bar codes on the same label.";
					break;
                // Parent of the "Tolerance" entry below. That entry is not path-checked, so any
                // "Tolerance" node shows the center decoding help.
                case "Center decoding":
                    txtText.Text = "- When enabled the scanner reads only the bar code that the laser aimer is aimed at.\r\n" +
                    "- This is helpful when reading bar codes that are positioned close together.";
					break;
                // The text describes a 0 to 100 scale. No range is enforced in this handler; it
                // only displays text.
                case "Tolerance":
                    txtText.Text = "- The tolerance level for center decoding allows you to aim the laser close to the bar code to be read rather than be positioned on the bar code.\r\n" +
                    "- 0 = No tolerance (laser aimer must be positioned on the bar code to be read), 100 = most permissive (laser aimer can be positioned beside the bar code to be read).";
					break;
                // The worked example in the text (a sequence of 2 gives 2 beeps) is a literal and
                // is not computed here.
                case "Barcode sequence":
                    txtText.Text = "- Bar code sequence allows you to read up to 10 bar codes with one trigger pull. This is useful when reading several bar codes placed closely together and without re-reading the same code twice.\r\n" +
                    "- For example, if set to 2, pull the trigger once and scan both codes. The scanner beeps for each code that is decoded (2). If \"turn off after good read\" is enabled the scanner turns off AFTER the last bar code in the sequence is read.\r\n" +
                    "- Compose the number of bar codes for the sequence.";
					break;
                // Two lines, with a leading space before the first.
                case "Power-up beeps":
                    txtText.Text = " 2 beeps = successful power-up\r\n" +
                    "3 long beeps = EEPROM integrity error (contact your Intermec representative !). ";
					break;
                // A generic label. Any node named exactly "Number" shows the beep-count help.
                case "Number":
                    txtText.Text = "- \"Normal\" bar codes: 1 beep (default) = good read\r\n" +
                    "- Configuration codes: 2 beeps = good read, 6 beeps = setup error,\r\n" +
                    "  3 long beeps = EEPROM integrity error (contact your Intermec representative !). ";
					break;
                // Matched by label alone.
                case "Timing":
                    txtText.Text = "- IBM and OCIA cash registers: do not send this parameter online to the scan engine through RS-232 cable 0-364032-10!!! Send it to the setup sheet and read the configuration code with your normal IBM / OCIA product cable connected.";
					break;
                // The text notes that 0 ms means no LED; this handler only shows text and applies
                // no value.
                case "Good read LED duration":
                    txtText.Text = "- \"Read\" LED green = \"good read\"\r\n" +
                    "- Setting a duration of 0 ms = \"no good read LED\" \r\n" +
                    "- Value is in milliseconds.";
					break;
                // One-line entry matched by exact text.
                case "Disable/enable all good read signals":
                    txtText.Text = "- This setting can be used to disable all good read signals: Beep, LED and vibrate.";
					break;
                // Refers to a function described elsewhere. Only this text is shown for the node.
                case "Multicode beeps":
                    txtText.Text = "- By default the scanner does not beep when reading several bar codes when using the Multicode function (see Symbologies). Use this setting to activate beeps when reading bar codes that are part of a Multicode.";
					break;
                // The three version entries only show short descriptions here. Selecting them
                // triggers nothing besides setting the text.
                case "Get firmware version":
                    txtText.Text = "- Get version info.";
					break;
                case "Get decode version":
                    txtText.Text = "- Get decode version info.";
					break;
                case "Get sub-system versions":
                    txtText.Text = "- Get all component versions.";
					break;
                // The parenthesised part is in the label, so the node text must include it.
                case "Optical setup(using configuration barcodes)":
                    txtText.Text = "- Use configuration bar codes to set up the product.";
					break;
                // The "(*)" suffix is part of the label.
                case "Always enabled(*)":
                    txtText.Text = "- Configuration with bar codes possible all the time.";
					break;
                // "1 mn" as written in the label must match the node text exactly.
                case "Inhibit after 1 mn":
                    txtText.Text = "- Protects the product against unwanted configuration by bar code.\r\n" +
                    "- Configuration with bar codes only possible before end of 1 minute timeout (cycle repeated until no  config code read within 1 minute).";
					break;
                // The last explicit label. Anything not matched above goes to default.
                case "Transparent configuration mode":
                    txtText.Text = "- Allows you to use your scanner to set up other products (setup commands are transmitted to the other product but do not affect your scanner).\r\n" +
                    "- Read unconcatenated configuration codes from the setup sheet to set up another product in transparent configuration mode (not possible with EasySet online).";
					break;
                // Any node text with no case, such as a renamed node or a child like the "format"
                // entry mentioned in the Code 39 text, gets an empty box. The previous help is
                // removed rather than left showing.
                default:
					txtText.Text = "";
					break;
			}
		}


		#endregion
	}
}
