/*
 * Each test builds a fresh frmMain, shows it, and gets its own random temporary directory, and
 * Dispose removes both. The form's private fields are reached by name through reflection (Get), so
 * the tests depend on those field names. Click wraps every menu item or button press in a Dialogs
 * that answers the modal dialogs the handler opens, in order. SavedList writes a known style list
 * to XML for the open-file tests to read. Parallel runs are switched off because Dialogs answers
 * whatever modal form is topmost in Application.OpenForms, which all tests share.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JinxBot.Gui.Tools.RtfStyleGenerator;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RtfStyleGenerator.Tests
{
	/// <summary>
	/// Each test drives a real frmMain through its own menu items, button and combo box, with
	/// Dialogs answering the message boxes and file dialogs that its handlers open.
	/// </summary>
	public class FrmMainTests : IDisposable
	{
		/// <summary>
		/// The tests open this file through the File menu and expect it to hold the EventType
		/// enumeration whose names EnumNames lists.
		/// </summary>
		private static readonly string StubDll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "JinxBot.Connections.dll");
		/// <summary>
		/// These names are in declaration order, which is the order the combo entries are expected
		/// in after a DLL is opened into an empty list.
		/// </summary>
		private static readonly string[] EnumNames = Enum.GetNames(typeof(JinxBot.EventType));
		private frmMain m_form = new frmMain();
		/// <summary>
		/// Only the directory name is made here; the constructor creates the directory before the
		/// form is shown.
		/// </summary>
		private string m_dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

		public FrmMainTests()
		{
			Directory.CreateDirectory(m_dir);
			m_form.Show();
		}

		public void Dispose()
		{
			m_form.Dispose();
			// The delete is recursive, so every XML and code file a test wrote under TempFile goes
			// with it.
			Directory.Delete(m_dir, true);
		}

		private static T Get<T>(object owner, string field)
		{
			// This reads a public or non-public instance field. A misspelled name makes GetField
			// return null, so the call throws rather than returning a default.
			return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
		}

		private T Get<T>(string field)
		{
			return Get<T>(m_form, field);
		}

		private ItemStyleList List
		{
			// This stays null until a list is opened or a style is added, which the no-list tests
			// assert.
			get { return Get<ItemStyleList>("m_ds"); }
		}

		private ComboBox Combo
		{
			get { return Get<ComboBox>("cbEventType"); }
		}

		private string[] Entries
		{
			// This gives the displayed text of each item, such as "UserJoined
			// (EventType.UserJoined)".
			get { return Combo.Items.Cast<object>().Select(i => i.ToString()).ToArray(); }
		}

		private string TempFile(string name)
		{
			return Path.Combine(m_dir, name);
		}

		/// <summary>
		/// This clicks a menu item or button of the form, with the dialogs it opens answered.
		/// </summary>
		private Dialogs Click(string field, params string[] answers)
		{
			// The timer starts before the click. PerformClick does not return while a modal dialog
			// is open, and the WinForms timer ticks inside that dialog's message loop, so the
			// answers arrive during the click.
			using (Dialogs dialogs = new Dialogs(answers))
			{
				object target = Get<object>(field);
				if (target is MenuItem)
					((MenuItem)target).PerformClick();
				else
					((Button)target).PerformClick();
				// The Dialogs is disposed on return, which stops its timer, but its Captions list
				// can still be read by the caller.
				return dialogs;
			}
		}

		private void AddStyle(string text)
		{
			// The add handler reads the typed combo text, so it is set before the button is
			// pressed.
			Combo.Text = text;
			Click("btnAddStyle");
		}

		/// <summary>
		/// This edits a property of the chosen style as the PropertyGrid does.
		/// </summary>
		private void EditInGrid(string property, object value)
		{
			object bag = Get<PropertyGrid>("pgMain").SelectedObject;
			// This goes through the bag's PropertySpecDescriptor, which raises the bag's SetValue
			// event just as a grid edit would. An unknown property name gives a null descriptor
			// and throws.
			TypeDescriptor.GetProperties(bag)[property].SetValue(bag, value);
		}

		private static ItemStyleList SavedList(string path, params string[] names)
		{
			ItemStyleList list = new ItemStyleList();
			foreach (string name in names)
				list.EventType.AddEventTypeRow(name, true, name + " saved", "Arial", 12, true, false, false, 10, 20, 30,
					"Saved", "name-" + name, "description-" + name, "Saved Category", "category-" + name);
			// Each row gets Arial 12 bold, colour 10, 20, 30, and a name with " saved" appended. A
			// "UserLeft" row therefore shows as "UserLeft saved (EventType.UserLeft)" once it is
			// loaded.
			list.WriteXml(path);
			return list;
		}

		[Fact]
		public void Start_OpensTheMainWindow_AboutShowsItsMessage_ExitCloses()
		{
			frmMain started = null;
			string[] menus = null, fileItems = null, tabs = null;
			Dialogs about = null;
			// Main runs its own message loop and blocks until the window closes, so the checks run
			// from a timer tick inside that loop.
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				// The timer stops first so its body runs once, even though the About dialog's
				// modal loop keeps ticking timers.
				timer.Stop();
				// Last picks the newest frmMain, the one Main opened, rather than the fixture's
				// m_form.
				started = Application.OpenForms.OfType<frmMain>().Last();
				menus = started.Menu.MenuItems.Cast<MenuItem>().Select(m => m.Text).ToArray();
				fileItems = started.Menu.MenuItems[0].MenuItems.Cast<MenuItem>().Select(m => m.Text).ToArray();
				tabs = Get<TabControl>(started, "tcMain").TabPages.Cast<TabPage>().Select(t => t.Text).ToArray();
				using (about = new Dialogs("OK"))
					Get<MenuItem>(started, "miAbout").PerformClick();
				// Exit closes the started window, which ends Main's loop and lets Invoke return.
				Get<MenuItem>(started, "miExit").PerformClick();
			};
			timer.Start();
			typeof(frmMain).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);

			Assert.NotSame(m_form, started);
			Assert.Equal(new[] { "&File", "A&bout" }, menus);
			Assert.Equal(new[] { "Open &XML...", "&Open JinxBot.Connections.dll...", "-", "S&ave XML...", "&Save C# Code File...", "-", "E&xit" }, fileItems);
			Assert.Equal(new[] { "Edit Styles", "View C# File", "View English language pack XML" }, tabs);
			Assert.Equal(new[] { "About" }, about.Captions);
			Assert.True(started.IsDisposed);
		}

		[Fact]
		public void OpenDll_WithNoList_AsksFirst_ThenAddsARowPerEnumerationMember()
		{
			// With no list, the first dialog is a "Prompt". Answering No opens no file dialog and
			// leaves the list null, while Yes leads to the file dialog that receives the path.
			Dialogs refused = Click("miOpenDll", "No");
			Assert.Equal(new[] { "Prompt" }, refused.Captions);
			Assert.Null(List);

			Click("miOpenDll", "Yes", StubDll);

			Assert.Equal(EnumNames.Select(n => n + " (EventType." + n + ")"), Entries);
			ItemStyleList.EventTypeRow row = List.EventType.FindByEnumerationName("UserJoined");
			// The defaults for a generated row are Tahoma 8, black, and IDs built from the
			// lowercased name.
			Assert.Equal(new object[] { "UserJoined", true, "UserJoined", "Tahoma", 8, false, false, false, (byte)0, (byte)0, (byte)0,
				"Style for UserJoined", "item-style-userjoined-name", "item-style-userjoined-description", "Default Category", "item-style-userjoined-category" },
				row.ItemArray);
		}

		[Fact]
		public void OpenDll_AfterOpenXml_AddsOnlyTheMissingMembers_AndKeepsTheLoadedValues()
		{
			string path = TempFile("saved.xml");
			SavedList(path, "UserLeft", "Whisper");
			// With no list open, Open XML asks nothing before its file dialog.
			Click("miOpenXml", path);

			// With a list already loaded, Open DLL skips the prompt and goes straight to the file
			// dialog.
			Click("miOpenDll", StubDll);

			Assert.Equal(EnumNames.Length, List.EventType.Count);
			Assert.Equal(EnumNames.Length, Combo.Items.Count);
			// The loaded row keeps first place and its saved name, and the members it lacked are
			// added after it.
			Assert.Equal("UserLeft saved (EventType.UserLeft)", Entries[0]);
			ItemStyleList.EventTypeRow kept = List.EventType.FindByEnumerationName("UserLeft");
			Assert.Equal(new object[] { "Arial", 12, (byte)10, "name-UserLeft" },
				new object[] { kept.FontName, kept.FontSize, kept.ColorRed, kept.NameLanguagePackID });
		}

		[Fact]
		public void OpenDll_OfAnAssemblyWithoutTheEnumeration_ShowsErrorLoadingAssembly()
		{
			// The answers are Yes to the prompt, then the path of an assembly without the
			// enumeration, then OK for the error box.
			Dialogs dialogs = Click("miOpenDll", "Yes", typeof(frmMain).Assembly.Location, "OK");

			Assert.Equal("Error Loading Assembly", dialogs.Captions.Last());
			Assert.Empty(Combo.Items);
		}

		[Fact]
		public void OpenXml_WithAListOpen_OffersToSaveFirst_ThenReadsTheFileIntoAFreshList()
		{
			string saved = TempFile("current.xml"), other = TempFile("other.xml");
			SavedList(other, "ServerInfo");
			AddStyle("Current");

			// Cancel on the save offer ends the handler, so no file dialog appears and the list is
			// untouched.
			Dialogs cancelled = Click("miOpenXml", "Cancel");
			Assert.Equal(new[] { "Open File" }, cancelled.Captions);
			Assert.Equal(new[] { "Current (Custom Style)" }, Entries);

			// Yes leads to a save dialog answered with one path, then an open dialog answered with
			// the other.
			Click("miOpenXml", "Yes", saved, other);

			ItemStyleList written = new ItemStyleList();
			written.ReadXml(saved);
			Assert.NotNull(written.EventType.FindByEnumerationName("Current"));
			Assert.Equal(new[] { "ServerInfo saved (EventType.ServerInfo)" }, Entries);
			Assert.Null(List.EventType.FindByEnumerationName("Current"));
		}

		[Fact]
		public void SaveXml_WritesTheListThatOpenXmlReadsBack_AndWithNoListShowsErrorSaving()
		{
			// With no list, saving only shows the error box, which OK closes.
			Dialogs refused = Click("miSaveXml", "OK");
			Assert.Equal(new[] { "Error Saving" }, refused.Captions);

			string path = TempFile("styles.xml");
			AddStyle("My Style");
			EditInGrid("Color", Color.FromArgb(200, 100, 50));
			Click("miSaveXml", path);
			// No declines the offer to save the current list before reading the file back.
			Click("miOpenXml", "No", path);

			Assert.Equal(new[] { "My Style (Custom Style)" }, Entries);
			// The enumeration name drops the space, so "My Style" is stored as "MyStyle".
			ItemStyleList.EventTypeRow row = List.EventType.FindByEnumerationName("MyStyle");
			Assert.Equal(new byte[] { 200, 100, 50 }, new[] { row.ColorRed, row.ColorGreen, row.ColorBlue });
		}

		[Fact]
		public void AddCustomStyle_ListsAndChoosesTheTypedName_AndIgnoresNamesWithDots_EmptyOrAlreadyListed()
		{
			AddStyle("My Style");

			Assert.Equal("My Style (Custom Style)", Combo.SelectedItem.ToString());
			ItemStyleList.EventTypeRow row = List.EventType.FindByEnumerationName("MyStyle");
			Assert.Equal(new object[] { "My Style", false, "item-style-mystyle-name", "item-style-mystyle-description", "item-style-mystyle-category" },
				new object[] { row.Name, row.ExistsInEnumeration, row.NameLanguagePackID, row.DescriptionLanguagePackID, row.CategoryLanguagePackID });

			AddStyle("My.Style");
			AddStyle(" ");
			// A differently cased name is treated as already listed, so it adds no second row.
			AddStyle("mystyle");
			Assert.Equal(new[] { "My Style (Custom Style)" }, Entries);
			Assert.Equal(1, List.EventType.Count);
		}

		[Fact]
		public void ChoosingAStyle_ShowsItsPropertiesAndSample_AndGridEditsAreWrittenAndRedrawn()
		{
			AddStyle("First");
			AddStyle("Second");
			Combo.SelectedIndex = 0;

			object bag = Get<PropertyGrid>("pgMain").SelectedObject;
			PropertyDescriptorCollection props = TypeDescriptor.GetProperties(bag);
			Assert.Equal(9, props.Count);
			Assert.Equal(new[] { "Display", "Display", "Language Pack IDs", "PropertyGrid Setup", "About" },
				new[] { "Font", "Color", "Name ID", "Name", "Item Name" }.Select(p => props[p].Category));
			Assert.Equal("First", props["Item Name"].GetValue(bag));
			TextBox sample = Get<TextBox>("tbSample");
			// A new style samples at the default Tahoma 8 in black.
			Assert.Equal(8, sample.Font.SizeInPoints);
			Assert.Equal(Color.Black.ToArgb(), sample.ForeColor.ToArgb());
			Assert.Contains("First", Get<TextBox>("tbCs").Text);

			EditInGrid("Color", Color.Red);
			// The size 12.75 is expected back as 12 in both the row and the sample, so only the
			// whole points are stored.
			EditInGrid("Font", new Font(FontFamily.GenericSerif, 12.75f, FontStyle.Bold | FontStyle.Underline));
			EditInGrid("Category ID", "my-category");

			ItemStyleList.EventTypeRow row = List.EventType.FindByEnumerationName("First");
			Assert.Equal(new object[] { (byte)255, 12, true, false, true, "my-category" },
				new object[] { row.ColorRed, row.FontSize, row.FontBold, row.FontItalics, row.FontUnderlined, row.CategoryLanguagePackID });
			Assert.Equal(Color.Red.ToArgb(), sample.ForeColor.ToArgb());
			Assert.Equal(new object[] { 12f, FontStyle.Bold | FontStyle.Underline }, new object[] { sample.Font.SizeInPoints, sample.Font.Style });

			// An empty name is not kept: after the selection moves away, the row still reads
			// "First".
			EditInGrid("Name", string.Empty);
			Combo.SelectedIndex = 1;
			Assert.Equal("First", row.Name);
		}

		[Fact]
		public void CsTab_FillsTheTemplateWithAFieldATableEntryAndAnEnumerationLinePerRow()
		{
			AddStyle("First");
			AddStyle("Second Style");

			string code = Get<TextBox>("tbCs").Text;
			Assert.DoesNotContain("%%", code);
			// The field name is camel-cased from the style name, so "Second Style" becomes
			// "secondStyle".
			Assert.Contains("private\tItemStyle\t\tfirst\t", code);
			Assert.Contains("private\tItemStyle\t\tsecondStyle\t", code);
			Assert.Contains("new Font(\"Tahoma\", 8, FontStyle.Regular, GraphicsUnit.Point)", code);
			// The style array lists the fields one per line, each followed by a comma except the
			// last.
			Assert.Contains("this.m_allStyles\t=\tnew ItemStyle[] {" + Environment.NewLine + "\t\t\t\t\t\tthis.first," + Environment.NewLine
				+ "\t\t\t\t\t\tthis.secondStyle" + Environment.NewLine + "\t\t\t\t\t\t};", code);
			Assert.Contains("\t\t\tFirst," + Environment.NewLine, code);
			Assert.Contains("\t\t\tSecondStyle," + Environment.NewLine, code);
		}

		[Fact]
		public void SaveCode_WritesTheCodeOfTheCurrentList_AndWithNoListShowsErrorSaving()
		{
			Dialogs refused = Click("miSaveCode", "OK");
			Assert.Equal(new[] { "Error Saving" }, refused.Captions);

			string path = TempFile("RtfStyle.cs");
			AddStyle("First");
			AddStyle("Second");
			EditInGrid("Color", Color.FromArgb(1, 2, 3));
			Click("miSaveCode", path);

			string code = File.ReadAllText(path);
			// The saved file must match the C# tab text exactly.
			Assert.Equal(Get<TextBox>("tbCs").Text, code);
			foreach (string name in new[] { "First", "Second" })
			{
				string field = name.ToLower();
				Assert.Contains("private\tItemStyle\t\t" + field + "\t", code);
				Assert.Contains("\t\t\t\t\t\tthis." + field, code);
				Assert.Contains("\t\t\t" + name + "," + Environment.NewLine, code);
			}
			// The colour edit applies to "Second", because adding a style also selects it.
			Assert.Contains("Color.FromArgb(1, 2, 3)", code);
		}

		[Fact]
		public void XmlTab_HasThreeEscapedEntriesPerRow()
		{
			AddStyle("First");
			AddStyle("Tom & \"Jerry\" <b>");

			string[] lines = Get<TextBox>("tbXml").Text.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
			// One header line plus three entries for each of the two rows gives 7 non-empty lines.
			Assert.Equal(7, lines.Length);
			Assert.Equal("    <add key=\"item-style-first-category\" text=\"Default Category\" />", lines[1]);
			Assert.Equal("    <add key=\"item-style-first-description\" text=\"Custom Style\" />", lines[2]);
			Assert.Equal("    <add key=\"item-style-first-name\" text=\"First\" />", lines[3]);
			// The last line is the name entry of the second row, with &, quotes and angle brackets
			// escaped.
			Assert.EndsWith("text=\"Tom &amp; &quot;Jerry&quot; &lt;b&gt;\" />", lines[6]);
		}
	}
}
