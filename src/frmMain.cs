/*
 * A Windows Forms tool that edits a typed dataset of display styles and generates a C# source file
 * and English language-pack XML entries from it. The dataset can be read from an XML file, and new
 * rows can be added for each name in the EventType enumeration of a loaded assembly or as custom
 * styles typed by the user. Each row is wrapped in an EventTypeRowItem whose PropertyBag lets a
 * PropertyGrid read and write the row's columns; each write commits the row and raises Changed so
 * the form can refresh its sample text box. Choosing an entry in the combo box commits the
 * previously chosen row and rebuilds both generated outputs from all rows, in table order.
 */
using System.Reflection;
using System.Text;
using JinxBot.Gui.Common.Components;
using System.Xml.Serialization;

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace JinxBot.Gui.Tools.RtfStyleGenerator
{
	public class frmMain : Form
	{
		/// <summary>
		/// Adapts one dataset row to the PropertyGrid: the grid sees a fixed set of named
		/// properties, and every read or write is routed through the bag's GetValue and SetValue
		/// events to the row's columns.
		/// </summary>
		class EventTypeRowItem
		{
			private PropertyBag pb;
            /// <summary>
            /// The wrapped row; the form also reads it directly to style the sample text and to
            /// commit changes.
            /// </summary>
            public ItemStyleList.EventTypeRow Row;
            public PropertyBag PropertyBag
            {
                get { return pb; }
            }

            public EventTypeRowItem(ItemStyleList.EventTypeRow row)
            {
                Row = row;
                pb = new PropertyBag();
                pb.GetValue += new PropertySpecEventHandler(pb_GetValue);
                pb.SetValue += new PropertySpecEventHandler(pb_SetValue);

                // The grid groups these properties by their third argument, and both event
                // handlers switch on the first, so a property renamed here must be renamed in both
                // switch statements.
                pb.Properties.AddRange(new PropertySpec[]
				{
				    new PropertySpec("Font", typeof(Font), "Display", "The font that will be used to display the event."),
				    new PropertySpec("Color", typeof(Color), "Display", "The color that will be used to display the event."),
				    new PropertySpec("Name ID", typeof(string), "Language Pack IDs", "The ID string that will be used to obtain the name of this style when multiple languages are used."),
				    new PropertySpec("Description ID", typeof(string), "Language Pack IDs", "The ID string that will be used to obtain the descroption of this style when multiple languages are used."),
				    new PropertySpec("Category ID", typeof(string), "Language Pack IDs", "The ID string that will be used to obtain the category of this style when multiple languages are used."),
				    new PropertySpec("Category", typeof(string), "PropertyGrid Setup", "The English category this style will fall under."),
                    new PropertySpec("Description", typeof(string), "PropertyGrid Setup", "The English description this style will use."),
                    new PropertySpec("Name", typeof(string), "PropertyGrid Setup", "The English name this style will use."),
                    new PropertySpec("Item Name", typeof(string), "About", "The unique name for the style.  This field is read-only.")
				});
            }
            /// <summary>
            /// Sets the combo box text, such as "User Joined (EventType.UserJoined)" for a row from
            /// the enumeration or "My Style (Custom Style)" for one that is not.
            /// </summary>
            public override string ToString()
            {
                if (Row.ExistsInEnumeration)
                    return string.Format("{0} (EventType.{1})", Row.Name, Row.EnumerationName);
                return Row.Name + " (Custom Style)";
            }
            /// <summary>
            /// Builds each grid value from the row's columns; a property name with no matching case
            /// yields null.
            /// </summary>
            private void pb_GetValue(object sender, PropertySpecEventArgs e)
            {
                object v = null;
                switch (e.Property.Name)
                {
                    case "Font":
                        // Each style flag adds its FontStyle bit or 0, so a row with only FontBold
                        // and FontUnderlined set gives Bold | Underline at the stored point size.
                        v = new Font(Row.FontName, Row.FontSize,
                            ((Row.FontBold) ? FontStyle.Bold : 0) |
                            ((Row.FontItalics) ? FontStyle.Italic : 0) |
                            ((Row.FontUnderlined) ? FontStyle.Underline : 0),
                            GraphicsUnit.Point);
                        break;
                    case "Color":
                        // The row stores only red, green and blue, so the grid always shows an
                        // opaque color.
                        v = Color.FromArgb(Row.ColorRed, Row.ColorGreen, Row.ColorBlue);
                        break;
                    case "Name ID":
                        v = Row.NameLanguagePackID;
                        break;
                    case "Description ID":
                        v = Row.DescriptionLanguagePackID;
                        break;
                    case "Category ID":
                        v = Row.CategoryLanguagePackID;
                        break;
                    case "Name":
                        v = Row.Name;
                        break;
                    case "Category":
                        v = Row.Category;
                        break;
                    case "Description":
                        v = Row.Description;
                        break;
                    case "Item Name":
                        v = Row.EnumerationName;
                        break;
                    default:
                        v = null;
                        break;
                }
                e.Value = v;
            }
            /// <summary>
            /// Writes a grid edit back to the row, then commits the row and notifies listeners.
            /// "Item Name" has no case here, so a value set for it leaves the row as it was but
            /// still commits and raises Changed.
            /// </summary>
            private void pb_SetValue(object sender, PropertySpecEventArgs e)
            {
                string value;
                switch (e.Property.Name)
                {
                    case "Font":
                        {
                            Font fnt = e.Value as Font;
                            Row.FontName = fnt.FontFamily.Name;
                            Row.FontBold = fnt.Bold;
                            Row.FontItalics = fnt.Italic;
                            // SizeInPoints is truncated to a whole number, so a font picked at
                            // 8.25 points is stored as 8.
                            Row.FontSize = (int)fnt.SizeInPoints;
                            Row.FontUnderlined = fnt.Underline;
                        }
                        break;
                    case "Color":
                        {
                            // Only R, G and B are kept; any alpha in the chosen color is dropped.
                            Color c = (Color)e.Value;
                            Row.ColorRed = c.R;
                            Row.ColorGreen = c.G;
                            Row.ColorBlue = c.B;
                        }
                        break;
                    case "Name ID":
                        Row.NameLanguagePackID = e.Value as string;
                        break;
                    case "Description ID":
                        Row.DescriptionLanguagePackID = e.Value as string;
                        break;
                    case "Category ID":
                        Row.CategoryLanguagePackID = e.Value as string;
                        break;
                    case "Name":
                        value = e.Value as string;
                        // An empty name is ignored, because the generated field name starts with
                        // its first character.
                        if (!string.IsNullOrEmpty(value))
                            Row.Name = value;
                        break;
                    case "Category":
                        Row.Category = e.Value as string;
                        break;
                    case "Description":
                        Row.Description = e.Value as string;
                        break;
                }
                // Committing after every edit leaves the row with no pending changes, whichever
                // property was set.
                Row.AcceptChanges();
                if (changedHandler != null)
                    changedHandler(this, EventArgs.Empty);
            }
            /// <summary>
            /// Backing delegate for Changed; it is null while nothing is subscribed, hence the
            /// check before raising it.
            /// </summary>
            private EventHandler changedHandler;
            public event EventHandler Changed
            {
                add { changedHandler += value; }
                remove{ changedHandler -= value; }
            }
        }

        private MainMenu mainMenu1;
        private MenuItem mnuFile;
        private MenuItem miOpenXml;
        private MenuItem miOpenDll;
        private MenuItem menuItem4;
        private MenuItem miSaveXml;
        private MenuItem miSaveCode;
        private MenuItem menuItem7;
        private MenuItem miExit;
        private MenuItem miAbout;
        private TabControl tcMain;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private Label label2;
        private ComboBox cbEventType;
        private OpenFileDialog ofdXml;
        private OpenFileDialog ofdDll;
        private SaveFileDialog sfdCsharp;
        private SaveFileDialog sfdXml;
        private Button btnAddStyle;
        /// <summary>
        /// The style dataset; it stays null until an XML file is opened, an assembly is loaded
        /// after the user agrees, or a custom style is added, and the save and generation methods
        /// check for that.
        /// </summary>
        private ItemStyleList m_ds;
        private Label label3;
        private TextBox tbCs;
        private ColorDialog cdColor;
        private PropertyGrid pgMain;
        private TextBox tbSample;
        private TextBox tbXml;

		/// <summary>
		///    Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmMain()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		///    Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		///    Required method for Designer support - do not modify 
		///    the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.mnuFile = new System.Windows.Forms.MenuItem();
            this.miOpenXml = new System.Windows.Forms.MenuItem();
            this.miOpenDll = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.miSaveXml = new System.Windows.Forms.MenuItem();
            this.miSaveCode = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.miExit = new System.Windows.Forms.MenuItem();
            this.miAbout = new System.Windows.Forms.MenuItem();
            this.tcMain = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnAddStyle = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cbEventType = new System.Windows.Forms.ComboBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.ofdXml = new System.Windows.Forms.OpenFileDialog();
            this.ofdDll = new System.Windows.Forms.OpenFileDialog();
            this.sfdCsharp = new System.Windows.Forms.SaveFileDialog();
            this.sfdXml = new System.Windows.Forms.SaveFileDialog();
            this.label3 = new System.Windows.Forms.Label();
            this.tbCs = new System.Windows.Forms.TextBox();
            this.tbXml = new System.Windows.Forms.TextBox();
            this.cdColor = new System.Windows.Forms.ColorDialog();
            this.tbSample = new System.Windows.Forms.TextBox();
            this.pgMain = new System.Windows.Forms.PropertyGrid();
            this.tcMain.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuFile,
            this.miAbout});
            // 
            // mnuFile
            // 
            this.mnuFile.Index = 0;
            this.mnuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.miOpenXml,
            this.miOpenDll,
            this.menuItem4,
            this.miSaveXml,
            this.miSaveCode,
            this.menuItem7,
            this.miExit});
            this.mnuFile.Text = "&File";
            // 
            // miOpenXml
            // 
            this.miOpenXml.Index = 0;
            this.miOpenXml.Text = "Open &XML...";
            this.miOpenXml.Click += new System.EventHandler(this.miOpenXml_Click);
            // 
            // miOpenDll
            // 
            this.miOpenDll.Index = 1;
            this.miOpenDll.Text = "&Open JinxBot.Connections.dll...";
            this.miOpenDll.Click += new System.EventHandler(this.miOpenDll_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 2;
            this.menuItem4.Text = "-";
            // 
            // miSaveXml
            // 
            this.miSaveXml.Index = 3;
            this.miSaveXml.Text = "S&ave XML...";
            this.miSaveXml.Click += new System.EventHandler(this.miSaveXml_Click);
            // 
            // miSaveCode
            // 
            this.miSaveCode.Index = 4;
            this.miSaveCode.Text = "&Save C# Code File...";
            this.miSaveCode.Click += new System.EventHandler(this.miSaveCode_Click);
            // 
            // menuItem7
            // 
            this.menuItem7.Index = 5;
            this.menuItem7.Text = "-";
            // 
            // miExit
            // 
            this.miExit.Index = 6;
            this.miExit.Text = "E&xit";
            this.miExit.Click += new System.EventHandler(this.miExit_Click);
            // 
            // miAbout
            // 
            this.miAbout.Index = 1;
            this.miAbout.Text = "A&bout";
            this.miAbout.Click += new System.EventHandler(this.miAbout_Click);
            // 
            // tcMain
            // 
            this.tcMain.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tcMain.Controls.Add(this.tabPage1);
            this.tcMain.Controls.Add(this.tabPage2);
            this.tcMain.Controls.Add(this.tabPage3);
            this.tcMain.Location = new System.Drawing.Point(0, 56);
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedIndex = 0;
            this.tcMain.Size = new System.Drawing.Size(688, 408);
            this.tcMain.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.pgMain);
            this.tabPage1.Controls.Add(this.tbSample);
            this.tabPage1.Controls.Add(this.btnAddStyle);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.cbEventType);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(680, 379);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Edit Styles";
            // 
            // btnAddStyle
            // 
            this.btnAddStyle.Location = new System.Drawing.Point(512, 16);
            this.btnAddStyle.Name = "btnAddStyle";
            this.btnAddStyle.Size = new System.Drawing.Size(152, 24);
            this.btnAddStyle.TabIndex = 2;
            this.btnAddStyle.Text = "Add &Custom Style";
            this.btnAddStyle.Click += new System.EventHandler(this.btnAddStyle_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(184, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "Select Event Type or Custom Style:";
            // 
            // cbEventType
            // 
            this.cbEventType.Location = new System.Drawing.Point(200, 16);
            this.cbEventType.MaxDropDownItems = 20;
            this.cbEventType.Name = "cbEventType";
            this.cbEventType.Size = new System.Drawing.Size(304, 21);
            this.cbEventType.TabIndex = 0;
            this.cbEventType.SelectedIndexChanged += new System.EventHandler(this.cbEventType_SelectedIndexChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tbCs);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(680, 379);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "View C# File";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.tbXml);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(680, 379);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "View English language pack XML";
            // 
            // ofdXml
            // 
            this.ofdXml.Filter = "XML Files (*.xml)|*.xml|All Files (*.*)|*.*";
            this.ofdXml.Title = "Opening XML Data File...";
            // 
            // ofdDll
            // 
            this.ofdDll.Filter = "Assembly Files (*.dll)|*.dll|All files (*.*)|*.*";
            this.ofdDll.Title = "Opening JinxBot.Connections.dll";
            // 
            // sfdCsharp
            // 
            this.sfdCsharp.DefaultExt = "cs";
            this.sfdCsharp.Title = "Saving C# Code File";
            // 
            // sfdXml
            // 
            this.sfdXml.DefaultExt = "xml";
            this.sfdXml.Title = "Saving XML Data File...";
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(682, 23);
            this.label3.TabIndex = 2;
            this.label3.Text = "This tool is ued to generate C# RtbStyle classes based on custom styles and the E" +
                "ventType enumeration.";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbCs
            // 
            this.tbCs.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCs.Location = new System.Drawing.Point(0, 8);
            this.tbCs.MaxLength = 256000;
            this.tbCs.Multiline = true;
            this.tbCs.Name = "tbCs";
            this.tbCs.ReadOnly = true;
            this.tbCs.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbCs.Size = new System.Drawing.Size(672, 368);
            this.tbCs.TabIndex = 0;
            this.tbCs.Text = "";
            this.tbCs.WordWrap = false;
            // 
            // tbXml
            // 
            this.tbXml.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbXml.Location = new System.Drawing.Point(0, 8);
            this.tbXml.MaxLength = 256000;
            this.tbXml.Multiline = true;
            this.tbXml.Name = "tbXml";
            this.tbXml.ReadOnly = true;
            this.tbXml.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbXml.Size = new System.Drawing.Size(672, 368);
            this.tbXml.TabIndex = 1;
            this.tbXml.Text = "";
            this.tbXml.WordWrap = false;
            // 
            // cdColor
            // 
            this.cdColor.FullOpen = true;
            // 
            // tbSample
            // 
            this.tbSample.BackColor = System.Drawing.Color.White;
            this.tbSample.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSample.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbSample.Location = new System.Drawing.Point(88, 48);
            this.tbSample.Name = "tbSample";
            this.tbSample.Size = new System.Drawing.Size(472, 21);
            this.tbSample.TabIndex = 3;
            this.tbSample.Text = "This is sample text of the style you have selected.";
            this.tbSample.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbSample.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSample_KeyPress);
            // 
            // pgMain
            // 
            this.pgMain.CommandsVisibleIfAvailable = true;
            this.pgMain.HelpVisible = false;
            this.pgMain.LargeButtons = false;
            this.pgMain.LineColor = System.Drawing.SystemColors.ScrollBar;
            this.pgMain.Location = new System.Drawing.Point(8, 80);
            this.pgMain.Name = "pgMain";
            this.pgMain.Size = new System.Drawing.Size(664, 296);
            this.pgMain.TabIndex = 4;
            this.pgMain.Text = "Style Properties";
            this.pgMain.ToolbarVisible = false;
            this.pgMain.ViewBackColor = System.Drawing.SystemColors.Window;
            this.pgMain.ViewForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // frmMain
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(682, 464);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tcMain);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Menu = this.mainMenu1;
            this.Name = "frmMain";
            this.Text = "JinxBot RtbStyle Class Generator";
            this.tcMain.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

		/// <summary>
		///    The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			Application.Run(new frmMain());
		}

		#region Menu handlers
        private void miAbout_Click(object sender, EventArgs e)
        {
            MessageBox.Show(
                "JinxBot RtbStyle Class Generator\nWritten by TalvaDor.  Copyright (c) 2003-2005 by the JinxBot Project.\n\nPlease refer to the accompanying file License.txt for information about the end-user license agreement.",
                "About",
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);

        }

        private void miExit_Click(object sender, EventArgs e)
        {
            // Closes the main form first, then ends the application's message loop.
            Close();
            Application.Exit();
        }

        /// <summary>
        /// Adds one row for each EventType name not already in the dataset, so loading the same
        /// assembly twice adds nothing the second time.
        /// </summary>
        private void miOpenDll_Click(object sender, EventArgs e)
        {
            // With no dataset yet, the user must agree before an empty one is created; saying No
            // leaves the form unchanged.
            if (m_ds == null)
            {
                DialogResult r = MessageBox.Show("You have not yet opened an input XML data file.  Loading the DLL before loading an XML data file will cause a new XML file to be created and any previously-made custom styles will not be included in newly-generated output files.\n\nContinue with loading the DLL?", "Prompt", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (r == DialogResult.Yes)
                    m_ds = new ItemStyleList();
                else
                    return;
            }

            if (ofdDll.ShowDialog() == DialogResult.OK)
            {
                Assembly ass = Assembly.LoadFrom(ofdDll.FileName);
                // The type is looked up by exact, case-sensitive name, and a missing type gives
                // null rather than an exception, which the next check reports.
                Type t = ass.GetType("JinxBot.EventType", false, false);
                
                if( t==null )
                {
                    MessageBox.Show("The assembly you loaded does not contain the EventType enumeration.  The assembly must contain the JinxBot.EventType enumeration.",
                        "Error Loading Assembly",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return;
                }

                int[] values = Enum.GetValues(t) as int[];
                foreach(int i in values)
                {
                    string name = Enum.GetName(t, i);
                    // Rows are matched on the enumeration name, so rows read from an XML file keep
                    // their edited fonts, colors and texts.
                    ItemStyleList.EventTypeRow row = m_ds.EventType.FindByEnumerationName(name);
                    if (row == null)
                    {
                        // The new row is seeded from the enum name: for a name "UserJoined" the
                        // language pack IDs become "item-style-userjoined-name", "-description"
                        // and "-category", with Tahoma at size 8, no style flags and color 0,0,0.
                        row = m_ds.EventType.AddEventTypeRow(name,
                            true,
                            name, "Tahoma", 8, 
                            false, false, false,
                            0, 0, 0, 
                            "Style for " + name,
                            string.Format("item-style-{0}-name", name.ToLower()),
                            string.Format("item-style-{0}-description", name.ToLower()),
                            "Default Category", 
                            string.Format("item-style-{0}-category", name.ToLower()));
                        // Committed at once so the new row carries no pending changes in the
                        // dataset.
                        row.AcceptChanges();
                        row.Table.AcceptChanges();
                        EventTypeRowItem item = new EventTypeRowItem(row);
                        item.Changed += new EventHandler(item_Changed);
                        // Only newly added rows are put in the combo box here; rows that already
                        // existed were listed when the XML file was read.
                        cbEventType.Items.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// Offers to save the current dataset, then replaces it with the contents of a chosen XML
        /// file. Yes asks for a save path, No discards it, and Cancel stops before the open dialog.
        /// </summary>
        private void miOpenXml_Click(object sender, EventArgs e)
        {
            if (m_ds != null)
            {
                DialogResult r = MessageBox.Show("You have a current open XML data file.  Save it now?", "Open File", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (r == DialogResult.Yes)
                {
                    // If the save dialog is cancelled the user is warned, but the open dialog
                    // still follows.
                    if (!doSaveXmlFile())
                        MessageBox.Show("XML Data file not saved.  If you want to save the data file, click \"Cancel\" at the \"Open XML Data File\" dialog.", "Not saved.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (r == DialogResult.Cancel)
                    return;
            }
            if (ofdXml.ShowDialog() == DialogResult.OK)
            {
                // A fresh dataset is created before reading, so rows from the previous file are
                // not merged into the new one.
                m_ds = new ItemStyleList();
                m_ds.ReadXml(ofdXml.FileName);
                populateItemList();
            }
        }

        /// <summary>
        /// Returns true only when the user picked a file in the save dialog and the dataset was
        /// written to it.
        /// </summary>
        private bool doSaveXmlFile()
        {
            bool saveCompleted = false;
            if (sfdXml.ShowDialog() == DialogResult.OK)
            {
                m_ds.WriteXml(sfdXml.FileName);
                saveCompleted = true;
            }
            return saveCompleted;
        }

        /// <summary>
        /// Rebuilds the combo box from every row of the dataset, with a new wrapper for each row
        /// and the form's Changed handler attached to it.
        /// </summary>
        private void populateItemList()
        {
            cbEventType.Items.Clear();
            foreach (ItemStyleList.EventTypeRow row in m_ds.EventType)
            {
                EventTypeRowItem item = new EventTypeRowItem(row);
                item.Changed += new EventHandler(item_Changed);
                cbEventType.Items.Add(item);
            }
        }

        /// <summary>
        /// Adds a custom style named by the text typed in the combo box. Text with braces, dots or
        /// parentheses is refused, and since every listed entry's text has parentheses, pressing
        /// the button while an existing entry is shown adds nothing.
        /// </summary>
        private void btnAddStyle_Click(object sender, EventArgs e)
        {
            if (m_ds == null)
                m_ds = new ItemStyleList();
            if (cbEventType.Text.IndexOfAny(new char[] { '{', '}', '.', '(', ')' }) == -1)
            {
                // Spaces are removed to form the enumeration name, so "My Style" becomes "MyStyle"
                // while the row's display name stays "My Style".
                string sSafeName = cbEventType.Text.Replace(" ", string.Empty);
                // An empty name, or one already in the list, is ignored as well.
                if (sSafeName.Length == 0 || m_ds.EventType.FindByEnumerationName(sSafeName) != null)
                    return;
                // The second argument is false here, so the entry is listed as a custom style
                // rather than as an EventType member.
                ItemStyleList.EventTypeRow row = m_ds.EventType.AddEventTypeRow(sSafeName,
                    false,
                    cbEventType.Text, "Tahoma", 8,
                    false, false, false,
                    0, 0, 0,
                    "Custom Style",
                    string.Format("item-style-{0}-name", sSafeName.ToLower()),
                    string.Format("item-style-{0}-description", sSafeName.ToLower()),
                    "Default Category",
                    string.Format("item-style-{0}-category", sSafeName.ToLower()));
                EventTypeRowItem item = new EventTypeRowItem(row);
                item.Changed += new EventHandler(item_Changed);
                // The previous entry is committed here because m_curItem is replaced before the
                // selection changes.
                if (m_curItem != null)
                {
                    m_curItem.Row.AcceptChanges();
                    m_curItem.Row.Table.AcceptChanges();
                }
                m_curItem = item;
                cbEventType.Items.Add(item);
                // Selecting the new item raises SelectedIndexChanged, which commits the new row
                // because m_curItem already points to it, and then shows it in the grid and
                // regenerates the outputs.
                cbEventType.SelectedItem = item;
            }
        }
        /// <summary>
        /// The entry shown in the grid; it is committed before another entry replaces it.
        /// </summary>
        private EventTypeRowItem m_curItem = null;
        /// <summary>
        /// Commits the entry being left, shows the chosen one in the grid and the sample box, and
        /// rebuilds both generated texts from the whole dataset.
        /// </summary>
        private void cbEventType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_curItem != null)
            {
                m_curItem.Row.AcceptChanges();
                m_curItem.Row.Table.AcceptChanges();
            }
            m_curItem = cbEventType.SelectedItem as EventTypeRowItem;
            // SelectedItem is null when nothing is selected, and then the grid keeps showing the
            // previous bag.
            if (m_curItem == null)
                return;
            pgMain.SelectedObject = m_curItem.PropertyBag;
            
            EventTypeRowItem item = m_curItem;
            // Same font and color mapping as the wrapper's "Font" and "Color" properties, so the
            // sample matches what the grid shows.
            tbSample.Font = new Font(item.Row.FontName, item.Row.FontSize, FontStyle.Regular | ((item.Row.FontBold) ? FontStyle.Bold : 0)
                | ((item.Row.FontItalics) ? FontStyle.Italic : 0)
                | ((item.Row.FontUnderlined) ? FontStyle.Underline : 0), GraphicsUnit.Point);
            tbSample.ForeColor = Color.FromArgb(item.Row.ColorRed, item.Row.ColorGreen, item.Row.ColorBlue);

            GenerateLPXml();
            GenerateCSCode();
        }


        private void miSaveXml_Click(object sender, EventArgs e)
        {
            if (m_ds == null)
            {
                MessageBox.Show("You do not have an active list.  Open an XML file and the assembly to generate a file.", "Error Saving", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Writes the dataset to the chosen file; nothing is written if the dialog is
            // cancelled.
            if (sfdXml.ShowDialog() == DialogResult.OK)
            {
                m_ds.WriteXml(sfdXml.FileName);
            }
        }

        private void miSaveCode_Click(object sender, EventArgs e)
        {
            if (m_ds == null)
            {
                MessageBox.Show("You do not have an active list.  Open an XML file and the assembly to generate a file.", "Error Saving", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (sfdCsharp.ShowDialog() == DialogResult.OK)
            {
                // The code is generated again so that grid edits made since the entry was chosen
                // are in it.
                GenerateCSCode();
                File.WriteAllText(sfdCsharp.FileName, tbCs.Text);
            }
        }

        /// <summary>
        /// Refreshes only the sample box after a grid edit; the XML tab keeps its text until
        /// another entry is chosen.
        /// </summary>
        private void item_Changed(object sender, EventArgs e)
        {
            EventTypeRowItem item = sender as EventTypeRowItem;
            tbSample.Font = new Font(item.Row.FontName, item.Row.FontSize, FontStyle.Regular | ((item.Row.FontBold) ? FontStyle.Bold : 0)
                | ((item.Row.FontItalics) ? FontStyle.Italic : 0)
                | ((item.Row.FontUnderlined) ? FontStyle.Underline : 0), GraphicsUnit.Point);
            tbSample.ForeColor = Color.FromArgb(item.Row.ColorRed, item.Row.ColorGreen, item.Row.ColorBlue);
        }

        #endregion
        #region Code generation methods
        /// <summary>
        /// Marking each key press handled keeps the sample text from being edited by typing.
        /// </summary>
        private void tbSample_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// Fills the template embedded as a manifest resource and shows the result in the C# tab.
        /// Three placeholders are replaced, each with text built by walking every row in table
        /// order: field declarations, the array of all styles, and one documented entry per row.
        /// </summary>
        private void GenerateCSCode()
        {
            // With no dataset there is nothing to generate, and the tab keeps its previous text.
            if (m_ds == null)
                return;
            Assembly ass = Assembly.GetExecutingAssembly();
            Stream s = ass.GetManifestResourceStream("JinxBot.Gui.Tools.RtfStyleGenerator.RtfStyleCodeBase_cs.txt");
            StreamReader r = new StreamReader(s);
            string code = r.ReadToEnd();
            r.Close();
            StringBuilder builder = new StringBuilder();
            foreach (ItemStyleList.EventTypeRow row in m_ds.EventType)
            {
                // The field name is the enumeration name with its first character swapped for the
                // lower-cased first character of the display name; "UserJoined" with name "User
                // Joined" gives "userJoined".
                string fName = row.EnumerationName.Remove(0, 1);
                fName = fName.Insert(0, row.Name.Substring(0, 1).ToLower());
                builder.Append("\t\tprivate\tItemStyle\t\t");
                builder.Append(fName);
                builder.Append("\t\t\t = new ItemStyle(");
                builder.Append(Environment.NewLine);
                // Each text argument is written twice, as a language pack lookup by ID and as a
                // quoted English literal, and the preprocessor symbol MULTILANGUAGE in the
                // generated file picks which one is compiled.
                builder.Append("#if MULTILANGUAGE");
                builder.Append(Environment.NewLine);
                builder.Append("\t\t\t\t\tLanguage.Get(\"");
                builder.Append(row.NameLanguagePackID);
                builder.Append("\"), ");
                builder.Append(Environment.NewLine);
                builder.Append("#else");
                builder.Append(Environment.NewLine);
                builder.Append("\t\t\t\t\t\"");
                // Backslashes are escaped before quotes so the backslashes added for quotes are
                // not doubled; a name a"b becomes a\"b inside the literal.
                builder.Append(row.Name.Replace("\\", "\\\\").Replace("\"", "\\\""));
                builder.Append("\",");
                builder.Append(Environment.NewLine);
                builder.Append("#endif");
                builder.Append(Environment.NewLine);
                builder.Append("\t\t\t\tnew Font(\"");
                builder.Append(row.FontName);
                builder.Append("\", ");
                // FontSize is written as a plain number, so a stored 8 becomes new Font("Tahoma",
                // 8, ...).
                builder.Append(row.FontSize);
                builder.Append(", FontStyle.Regular");
                if (row.FontBold)
                    builder.Append(" | FontStyle.Bold");
                if (row.FontItalics)
                    builder.Append(" | FontStyle.Italic");
                if (row.FontUnderlined)
                    builder.Append(" | FontStyle.Underline");
                builder.Append(", GraphicsUnit.Point),");
                builder.Append(Environment.NewLine);
                builder.Append("\t\t\t\tColor.FromArgb(");
                builder.Append(row.ColorRed);
                builder.Append(", ");
                builder.Append(row.ColorGreen);
                builder.Append(", ");
                builder.Append(row.ColorBlue);
                builder.Append("),");
                builder.Append(Environment.NewLine);
                builder.Append("#if MULTILANGUAGE");
                builder.Append(Environment.NewLine);
                builder.Append("\t\t\t\t\tLanguage.Get(\"");
                builder.Append(row.CategoryLanguagePackID);
                builder.Append("\"), ");
                builder.Append(Environment.NewLine);
                builder.Append("#else");
                builder.Append(Environment.NewLine);
                builder.Append("\t\t\t\t\t\"");
                builder.Append(row.Category.Replace("\\", "\\\\").Replace("\"", "\\\""));
                builder.Append("\",");
                builder.Append(Environment.NewLine);
                builder.Append("#endif");
                builder.Append(Environment.NewLine);
                builder.Append("#if MULTILANGUAGE");
                builder.Append(Environment.NewLine);
                builder.Append("\t\t\t\t\tLanguage.Get(\"");
                builder.Append(row.DescriptionLanguagePackID);
                builder.Append("\") ");
                builder.Append(Environment.NewLine);
                builder.Append("#else");
                builder.Append(Environment.NewLine);
                builder.Append("\t\t\t\t\t\"");
                builder.Append(row.Description.Replace("\\", "\\\\").Replace("\"", "\\\""));
                builder.Append("\"");
                builder.Append(Environment.NewLine);
                builder.Append("#endif");
                builder.Append(Environment.NewLine);
                builder.Append("\t\t\t\t);");
                builder.Append(Environment.NewLine);
            }
            code = code.Replace("%%STYLE_MEMBER_FIELDS%%", builder.ToString());
            builder = new StringBuilder();
            // Built by the same row walk and field naming as the declarations above, so the nth
            // element of the array is the nth declared field.
            builder.Append("\t\t\tthis.m_allStyles\t=\tnew ItemStyle[] {");
            builder.Append(Environment.NewLine);
            foreach (ItemStyleList.EventTypeRow row in m_ds.EventType)
            {
                string fName = row.EnumerationName.Remove(0, 1);
                fName = fName.Insert(0, row.Name.Substring(0, 1).ToLower());
                builder.Append("\t\t\t\t\t\tthis.");
                builder.Append(fName);
                builder.Append(",");
                builder.Append(Environment.NewLine);
            }
            builder.Append("\t\t\t\t\t\t};");
            builder.Append(Environment.NewLine);
            // Only the comma after the last element is removed; with rows a and b the text ends
            // "this.a," then "this.b" then "};".
            code = code.Replace("%%REGENERATE_STYLE_TABLE%%", builder.ToString().Remove(builder.ToString().LastIndexOf(","), 1));
            builder = new StringBuilder();
            foreach (ItemStyleList.EventTypeRow row in m_ds.EventType)
            {
                builder.Append("\t\t\t/// <summary>");
                builder.Append(Environment.NewLine);
                builder.Append("\t\t\t/// ");
                // The ampersand is replaced first so that the entities added by the later
                // replacements are not escaped a second time. For example, "a<b" becomes "a&lt;b",
                // not "a&amp;lt;b".
                builder.Append(row.Description.Replace("&", "&amp;").Replace("\"", "&quot;").Replace("<", "&lt;").Replace(">", "&gt;"));
                builder.Append(Environment.NewLine);
                builder.Append("\t\t\t/// </summary>");
                builder.Append(Environment.NewLine);
                builder.Append("\t\t\t");
                // Entries follow the same row order as the style array, so each entry's position
                // matches that row's position in m_allStyles.
                builder.Append(row.EnumerationName);
                builder.Append(",");
                builder.Append(Environment.NewLine);
            }
            code = code.Replace("%%RTF_STYLE_INDICES%%", builder.ToString());
            tbCs.Text = code;
        }
        /// <summary>
        /// Builds the English language pack entries shown in the XML tab: a header comment line,
        /// then for each row three add elements, keyed by the category, description and name IDs.
        /// </summary>
        private void GenerateLPXml()
        {
            if (m_ds == null)
                return;
            StringBuilder builder = new StringBuilder();
            builder.Append("    <!-- Used in JinxBot.Gui/JinxBot.Gui.Common/Rtf/RtfStyle.cs -->");
            builder.Append(Environment.NewLine);
            foreach (ItemStyleList.EventTypeRow row in m_ds.EventType)
            {
                string line = "    <add key=\"{0}\" text=\"{1}\" />";
                // Only the text attribute is escaped, ampersand first; "Fish & Chips" becomes
                // "Fish &amp; Chips", and the key is written as stored.
                builder.Append(string.Format(line, row.CategoryLanguagePackID,row.Category.Replace("&", "&amp;").Replace("\"", "&quot;").Replace("<", "&lt;").Replace(">", "&gt;")));
                builder.Append(Environment.NewLine);
                builder.Append(string.Format(line, row.DescriptionLanguagePackID, row.Description.Replace("&", "&amp;").Replace("\"", "&quot;").Replace("<", "&lt;").Replace(">", "&gt;")));
                builder.Append(Environment.NewLine);
                builder.Append(string.Format(line, row.NameLanguagePackID,row.Name.Replace("&", "&amp;").Replace("\"", "&quot;").Replace("<", "&lt;").Replace(">", "&gt;")));
                builder.Append(Environment.NewLine);
            }
            tbXml.Text = builder.ToString();
        }
            #endregion
	}
}
