/*
 * Drives Form1 through its controls and checks the package files it writes. Each test gets a
 * freshly shown form whose project folder points into its own temp directory, and the shared
 * settings.xml is deleted before and after each test so saved settings do not carry between tests.
 * Buttons and menu items are pressed with PerformClick, and Dismiss closes any message box they
 * raise and returns its caption. Results are read back from option.xml, the GUID-named .rgu and
 * mxip_MyPkg.provxml, or from a second form.
 */
namespace OEMizer.Tests
{
	using System;
	using System.IO;
	using System.Linq;
	using System.Reflection;
	using System.Text;
	using System.Windows.Forms;
	using System.Xml.Linq;
	using Xunit;

	public class Form1Tests : IDisposable
	{
		/// <summary>
		/// This file lies outside the temp root, so every test shares it and deleting the root does
		/// not remove it.
		/// </summary>
		private static readonly string SettingsPath = Path.Combine(Application.LocalUserAppDataPath, "settings.xml");
		/// <summary>
		/// xUnit builds a new instance for each test, so each test writes under its own folder. The
		/// folder is not created here, which lets a test check that nothing created it.
		/// </summary>
		private readonly string root = Path.Combine(Path.GetTempPath(), "oemizer-" + Guid.NewGuid().ToString("N"));
		private Form1 form;

		public Form1Tests()
		{
			File.Delete(SettingsPath);
			form = NewForm();
			// The assertions expect the name MyPkg, taken from this folder, in option.xml and in
			// the provxml file name.
			form.projectFolder.Text = Path.Combine(root, "MyPkg") + Path.DirectorySeparatorChar;
		}

		public void Dispose()
		{
			form.Dispose();
			File.Delete(SettingsPath);
			// A test that writes nothing leaves no root, and Directory.Delete would throw on a
			// missing folder.
			if (Directory.Exists(root))
			{
				Directory.Delete(root, true);
			}
		}

		private static Form1 NewForm()
		{
			Form1 shown = new Form1();
			// Showing the form lets Visible report true for its panels; a form that is only
			// constructed reports false.
			shown.Show();
			return shown;
		}

		// Runs the action, closing every message box it opens; returns the last box's caption.
		private static string Dismiss(Action action)
		{
			string caption = null;
			// This is the Windows Forms timer, which ticks on the UI thread only while messages
			// are pumped. A modal box pumps them, so a tick can close the box while action is
			// still blocked inside its call.
			using (Timer timer = new Timer { Interval = 50 })
			{
				timer.Tick += delegate
				{
					// ToArray takes a snapshot because Close changes OpenForms during the loop. If
					// no box opens, caption stays null.
					foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => !(f is Form1)).ToArray())
					{
						caption = open.Text;
						open.Close();
					}
				};
				timer.Start();
				action();
			}

			return caption;
		}

		private string Package(string file)
		{
			return Path.Combine(root, "MyPkg", file);
		}

		private string WriteInRoot(string file, string text)
		{
			Directory.CreateDirectory(root);
			File.WriteAllText(Path.Combine(root, file), text);
			return Path.Combine(root, file);
		}

		private void Create()
		{
			// Every create, whether it writes files or refuses, must end with a box captioned
			// OEMizer; with no box, Dismiss returns null.
			Assert.Equal("OEMizer", Dismiss(form.createOEM.PerformButtonClick));
		}

		private string Rgu()
		{
			// Single throws unless option.xml holds exactly one Guid. The .rgu file is read as
			// UTF-16.
			string guid = XElement.Load(Package("option.xml")).Descendants("Guid").Single().Value;
			return File.ReadAllText(Package(guid + ".rgu"), Encoding.Unicode);
		}

		private XElement Provxml()
		{
			return XElement.Load(Package("mxip_MyPkg.provxml"));
		}

		private static string[] Parms(XElement characteristic)
		{
			// Keeps document order, so comparing arrays also checks the order of the parameters.
			return characteristic.Elements("parm").Select(p => p.Attribute("name").Value + "=" + p.Attribute("value").Value).ToArray();
		}

		private void GiveSound(int index, string sound)
		{
			// The selection comes first because it picks which of the seven sounds the path is
			// saved for.
			form.soundList.Items[index].Selected = true;
			form.setSound.Text = sound;
			form.saveSound.PerformClick();
		}

		private void SaveAccount(string type, string name, bool flags)
		{
			// popNew starts a new entry; with an item still selected, popSave would edit that item
			// instead.
			form.popNew.PerformClick();
			form.popServiceType.Text = type;
			form.PopName.Text = name;
			form.popReplyTo.Text = name + "@example.org";
			form.popInServer.Text = "in." + name;
			form.popAttachments.Text = "50";
			form.popAuthRequired.Checked = flags;
			form.popAltSMTP.Checked = flags;
			form.popSSL.Checked = flags;
			form.popSMTPAltUsername.Text = "smtp-" + name;
			form.popSave.PerformClick();
		}

		[Fact]
		public void StartShowsEverySectionWithEnabledStatesMatchingTheBoxes()
		{
			Assert.True(form.Pop3Panel.Visible && form.provxmlPanel.Visible && form.soundList.Visible);
			Assert.Equal(7, form.soundList.Items.Count);
			Assert.False(form.projectDate.Enabled || form.Button6.Enabled || form.soundList.Enabled || form.popAltSMTP.Enabled || form.popSMTPAltDomain.Enabled);
			form.useFFF.Checked = true;
			form.setIndividualSounds.Checked = true;
			form.popAuthRequired.Checked = true;
			Assert.True(form.projectDate.Enabled && form.syncTime.Enabled && form.saveSound.Enabled && form.popAltSMTP.Enabled);
			// popSMTPAltDomain needs both boxes, so checking popAuthRequired alone leaves it
			// disabled.
			Assert.False(form.popSMTPAltDomain.Enabled);
			form.popAltSMTP.Checked = true;
			Assert.True(form.popSMTPAltDomain.Enabled);
		}

		[Fact]
		public void CreateOemWritesTheThreeFilesWithTheTypedValues()
		{
			form.projectGroup.Text = "Apps";
			form.useFFF.Checked = true;
			form.syncTime.Checked = true;
			form.projectAuthor.Text = "Me";
			form.projectWebsite.Text = "example.org";
			form.provBox.Text = "<wap-provisioningdoc><characteristic type=\"Home\" /></wap-provisioningdoc>";
			Create();

			// FF FE is the UTF-16 little-endian byte order mark.
			Assert.Equal(new byte[] { 0xFF, 0xFE }, File.ReadAllBytes(Package("option.xml")).Take(2));
			XElement item = XElement.Load(Package("option.xml")).Element("Item");
			Assert.Equal("MyPkg|Apps|True", item.Attribute("name").Value + "|" + item.Attribute("group").Value + "|" + item.Attribute("checked").Value);
			string today = DateTime.Today.ToShortDateString();
			Assert.Equal("REGEDIT4\r\n\r\n; Date: " + today + "\r\n; Author: Me\r\n; App version: \r\n; Version: \r\n; Website: example.org\r\n\r\n", Rgu());
			Assert.Equal("Home", Provxml().Element("characteristic").Attribute("type").Value);
		}

		[Fact]
		public void SecondCreateKeepsTheGuid()
		{
			Create();
			string first = File.ReadAllText(Package("option.xml"));
			Create();
			// An unchanged option.xml means the Guid was reused, so the second run overwrites the
			// same .rgu. With provBox empty, no provxml is written.
			Assert.Equal(first, File.ReadAllText(Package("option.xml")));
			Assert.Single(Directory.GetFiles(Package(""), "*.rgu"));
			Assert.False(File.Exists(Package("mxip_MyPkg.provxml")));
		}

		[Fact]
		public void EmptyFolderOrBadXmlWritesNothing()
		{
			form.provBox.Text = "<wap-provisioningdoc>";
			Create();
			form.projectFolder.Text = "";
			form.provBox.Text = "";
			Create();
			Assert.False(Directory.Exists(root));
		}

		[Fact]
		public void SoundsGivenThroughTheListAreWrittenEscapedAndCopied()
		{
			string wav = WriteInRoot("sms.wav", "RIFF");
			form.setIndividualSounds.Checked = true;
			GiveSound(0, "\\Storage Card\\ring \"1\".mp3");
			GiveSound(2, wav);
			Create();

			// Index 0 becomes RingTone0 and index 2 becomes SMS. Only the file name is kept,
			// placed under \Windows, with backslashes doubled and quotes escaped.
			Assert.Equal("REGEDIT4\r\n\r\n[HKEY_CURRENT_USER\\ControlPanel\\Sounds\\RingTone0]\r\n\"Sound\"=\"\\\\Windows\\\\ring \\\"1\\\".mp3\"\r\n\r\n" +
				"[HKEY_CURRENT_USER\\ControlPanel\\Sounds\\SMS]\r\n\"Sound\"=\"\\\\Windows\\\\sms.wav\"\r\n\r\n", Rgu());
			Assert.Equal("RIFF", File.ReadAllText(Package("sms.wav")));
		}

		[Fact]
		public void TextOnlyAndTheUncheckedBoxLeaveSoundsOut()
		{
			string wav = WriteInRoot("sms.wav", "RIFF");
			form.setIndividualSounds.Checked = true;
			Assert.Equal("OEMizer", Dismiss(form.saveSound.PerformClick));
			GiveSound(2, wav);
			form.TextOnlyToolStripMenuItem.PerformClick();
			Create();
			Assert.Contains("sms.wav", Rgu());
			// Text only keeps the sound entry in the .rgu but skips copying the file.
			Assert.False(File.Exists(Package("sms.wav")));

			form.setIndividualSounds.Checked = false;
			Create();
			// With the box unchecked, the whole Sounds section is left out.
			Assert.DoesNotContain("Sounds", Rgu());
		}

		[Fact]
		public void SavedAccountsBecomeEmail2CharacteristicsWithTheirRules()
		{
			SaveAccount("IMAP4", "work", true);
			SaveAccount("POP3", "home", false);
			Create();

			XElement[] accounts = Provxml().Element("characteristic").Elements().ToArray();
			Assert.Equal("EMAIL2", Provxml().Element("characteristic").Attribute("type").Value);
			Assert.Equal(2, accounts.Length);
			// The type is 36 uppercase hex characters or hyphens inside braces.
			Assert.Matches("^{[0-9A-F-]{36}}$", accounts[0].Attribute("type").Value);
			Assert.Equal(new[] { "SERVICETYPE=IMAP4", "SERVICENAME=work", "INSERVER=in.work", "OUTSERVER=", "AUTHNAME=", "AUTHSECRET=", "DOMAIN=",
				"REPLYADDR=work@example.org", "NAME=", "LINGER=0", "RETRIEVE=512", "AUTHREQUIRED=1", "SMTPALTENABLED=TRUE", "KEEPMAX=50",
				"SMTPALTAUTHNAME=smtp-work", "SMTPALTPASSWORD=", "SMTPALTDOMAIN=" }, Parms(accounts[0]));
			Assert.Equal(new[] { "8128000B=1", "812C000B=1" }, Parms(accounts[0].Element("characteristic")));
			// The POP3 account with flags off has 13 parms instead of 17 and no nested
			// characteristic.
			Assert.Equal(13, Parms(accounts[1]).Length);
			Assert.Contains("SMTPALTENABLED=FALSE", Parms(accounts[1]));
			Assert.Null(accounts[1].Element("characteristic"));
		}

		[Fact]
		public void ChosenAccountIsEditedAndAnEmptyNameIsRefused()
		{
			SaveAccount("POP3", "home", false);
			form.popNew.PerformClick();
			Assert.Equal("OEMizer", Dismiss(form.popSave.PerformClick));
			Assert.Single(form.popList.Items);

			form.popList.Items[0].Selected = true;
			Assert.Equal("in.home", form.popInServer.Text);
			form.PopName.Text = "house";
			form.popSave.PerformClick();
			// Saving while an item is selected edits it in place rather than adding a second one.
			Assert.Equal("house|home@example.org", form.popList.Items[0].Text + "|" + form.popList.Items[0].SubItems[1].Text);
			form.popRemove.PerformClick();
			Assert.Empty(form.popList.Items);
		}

		[Fact]
		public void DroppedProvxmlFileEndsUpInThePackage()
		{
			string dropped = WriteInRoot("extra.provxml", "<wap-provisioningdoc><characteristic type=\"A\" /><characteristic type=\"B\"><parm name=\"x\" value=\"1\" /></characteristic></wap-provisioningdoc>");
			DragEventArgs drop = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { dropped }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None);
			// OnDragOver and OnDragDrop are protected, so they are called through reflection with
			// a FileDrop that carries one path.
			typeof(Control).GetMethod("OnDragOver", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form.provBox, new object[] { drop });
			Assert.Equal(DragDropEffects.Copy, drop.Effect);
			typeof(Control).GetMethod("OnDragDrop", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form.provBox, new object[] { drop });
			form.securityAppInstall.Checked = true;
			Create();

			XElement[] characteristics = Provxml().Elements().ToArray();
			// The SecurityPolicy characteristic from securityAppInstall comes before the dropped
			// file's characteristics.
			Assert.Equal(new[] { "4101=16", "4102=1", "4122=1" }, Parms(characteristics[0]));
			Assert.Equal("SecurityPolicy|A|B", string.Join("|", characteristics.Select(c => c.Attribute("type").Value)));
			Assert.Equal("x=1", Parms(characteristics[2]).Single());
		}

		[Fact]
		public void SettingsSavedAsDefaultComeBackInANewWindow()
		{
			form.projectGroup.Text = "Apps";
			form.useFFF.Checked = true;
			form.popCheckEvery.Text = "30";
			form.TextOnlyToolStripMenuItem.PerformClick();
			form.SaveSettingsAsDefaultToolStripMenuItem.PerformClick();
			// Dispose raises no closing events, so only the explicit save can have stored these
			// values.
			form.Dispose();
			form = NewForm();

			Assert.Equal("Apps|30", form.projectGroup.Text + "|" + form.popCheckEvery.Text);
			Assert.True(form.useFFF.Checked && form.projectDate.Enabled && form.TextOnlyToolStripMenuItem.Checked);
		}

		[Fact]
		public void AlwaysSaveStoresItsFlagAtOnceAndClosingSavesTheFields()
		{
			form.AlwaysSaveSettingsOnExitToolStripMenuItem.PerformClick();
			Assert.Equal("<Settings><AlwaysSaveSettingsOnExitToolStripMenuItem>True</AlwaysSaveSettingsOnExitToolStripMenuItem></Settings>",
				XElement.Load(SettingsPath).ToString(SaveOptions.DisableFormatting));
			form.projectGroup.Text = "Closed";
			// Closing runs the save on exit that the flag turned on.
			form.Close();
			form = NewForm();
			Assert.Equal("Closed", form.projectGroup.Text);
		}

		[Fact]
		public void AboutOpenAndLinksAnswerWithAMessage()
		{
			Assert.Equal("About OEMizer", Dismiss(form.AboutOEMizerToolStripMenuItem.PerformClick));
			Assert.Equal("OEMizer", Dismiss(form.Button5.PerformClick));
			MethodInfo click = typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic);
			// OnLinkClicked is protected, so it is invoked through reflection with a null link.
			Assert.Equal("OEMizer", Dismiss(() => click.Invoke(form.provWM6, new object[] { new LinkLabelLinkClickedEventArgs(null) })));
		}
	}
}
