/*
 * Builds OEM package folders for a ROM kitchen from what the user enters in one window. Each
 * wrapped control property detaches its handlers from the old control before storing the new one,
 * then attaches them to the new one. The form's input values and two menu checks are saved to
 * settings.xml as elements named after each control, and restored by control name on Load.
 * createOEM_ButtonClick reads the form and writes option.xml, a .rgu registry file and, when there
 * is content, a .provxml file into the project folder. Email accounts live as popList items, and
 * each item's Tag holds a string array in AccountFields order; popSave_Click writes it,
 * popList_SelectedIndexChanged reads it back, and Account turns it into provisioning XML.
 */
namespace OEMizer
{
	using Microsoft.VisualBasic.CompilerServices;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Drawing.Drawing2D;
	using System.IO;
	using System.Linq;
	using System.Media;
	using System.Runtime.CompilerServices;
	using System.Text;
	using System.Windows.Forms;
	using System.Xml;
	using System.Xml.Linq;

	[DesignerGenerated]
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Every wrapped control property below follows this pattern. The setter builds fresh
		/// delegates on each call, and removal still works because delegates to the same instance
		/// method on the same target compare equal. Unhooking the old control first means a
		/// replaced control does not keep calling into this form. Synchronized makes the setter
		/// take a lock while it runs. This box shares the hover tooltip handlers written for
		/// projectFolder; they read the box from sender.
		/// </summary>
		internal virtual TextBox projectGroup
		{
			get
			{
				return _projectGroup;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler onLeaveHandler = new EventHandler(projectFolder_MouseLeave);
				EventHandler onHoverHandler = new EventHandler(projectFolder_MouseHover);
				if (_projectGroup != null)
				{
					_projectGroup.MouseLeave -= onLeaveHandler;
					_projectGroup.MouseHover -= onHoverHandler;
				}

				_projectGroup = value;
				if (_projectGroup != null)
				{
					_projectGroup.MouseLeave += onLeaveHandler;
					_projectGroup.MouseHover += onHoverHandler;
				}
			}
		}

		internal virtual TextBox projectFolder
		{
			get
			{
				return _projectFolder;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler onLeaveHandler = new EventHandler(projectFolder_MouseLeave);
				EventHandler onHoverHandler = new EventHandler(projectFolder_MouseHover);
				if (_projectFolder != null)
				{
					_projectFolder.MouseLeave -= onLeaveHandler;
					_projectFolder.MouseHover -= onHoverHandler;
				}

				_projectFolder = value;
				if (_projectFolder != null)
				{
					_projectFolder.MouseLeave += onLeaveHandler;
					_projectFolder.MouseHover += onHoverHandler;
				}
			}
		}

		internal virtual Button Button4
		{
			get
			{
				return _Button4;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler onClickHandler = new EventHandler(Button4_Click);
				if (_Button4 != null)
				{
					_Button4.Click -= onClickHandler;
				}

				_Button4 = value;
				if (_Button4 != null)
				{
					_Button4.Click += onClickHandler;
				}
			}
		}

		internal virtual Button Button5
		{
			get
			{
				return _Button5;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler onClickHandler = new EventHandler(Button5_Click);
				if (_Button5 != null)
				{
					_Button5.Click -= onClickHandler;
				}

				_Button5 = value;
				if (_Button5 != null)
				{
					_Button5.Click += onClickHandler;
				}
			}
		}

		/// <summary>
		/// ButtonClick fires only for the button part of the split button, not for its drop-down
		/// arrow.
		/// </summary>
		internal virtual ToolStripSplitButton createOEM
		{
			get
			{
				return _createOEM;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = new EventHandler(createOEM_ButtonClick);
				if (_createOEM != null)
				{
					_createOEM.ButtonClick -= clickHandler;
				}

				_createOEM = value;
				if (_createOEM != null)
				{
					_createOEM.ButtonClick += clickHandler;
				}
			}
		}

		internal virtual ToolStripMenuItem TextOnlyToolStripMenuItem
		{
			get
			{
				return _TextOnlyToolStripMenuItem;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = new EventHandler(TextOnlyToolStripMenuItem_Click);
				if (_TextOnlyToolStripMenuItem != null)
				{
					_TextOnlyToolStripMenuItem.Click -= clickHandler;
				}

				_TextOnlyToolStripMenuItem = value;
				if (_TextOnlyToolStripMenuItem != null)
				{
					_TextOnlyToolStripMenuItem.Click += clickHandler;
				}
			}
		}

		/// <summary>
		/// Properties like this one only store the control and attach no handlers.
		/// </summary>
		internal virtual ToolStripSeparator ToolStripMenuItem1
		{
			get
			{
				return _ToolStripMenuItem1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ToolStripMenuItem1 = value;
			}
		}

		internal virtual ToolStripMenuItem SaveSettingsAsDefaultToolStripMenuItem
		{
			get
			{
				return _SaveSettingsAsDefaultToolStripMenuItem;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = new EventHandler(SaveSettingsAsDefaultToolStripMenuItem_Click);
				if (_SaveSettingsAsDefaultToolStripMenuItem != null)
				{
					_SaveSettingsAsDefaultToolStripMenuItem.Click -= clickHandler;
				}

				_SaveSettingsAsDefaultToolStripMenuItem = value;
				if (_SaveSettingsAsDefaultToolStripMenuItem != null)
				{
					_SaveSettingsAsDefaultToolStripMenuItem.Click += clickHandler;
				}
			}
		}

		internal virtual ToolStripMenuItem AlwaysSaveSettingsOnExitToolStripMenuItem
		{
			get
			{
				return _AlwaysSaveSettingsOnExitToolStripMenuItem;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = new EventHandler(AlwaysSaveSettingsOnExitToolStripMenuItem_Click);
				if (_AlwaysSaveSettingsOnExitToolStripMenuItem != null)
				{
					_AlwaysSaveSettingsOnExitToolStripMenuItem.Click -= clickHandler;
				}

				_AlwaysSaveSettingsOnExitToolStripMenuItem = value;
				if (_AlwaysSaveSettingsOnExitToolStripMenuItem != null)
				{
					_AlwaysSaveSettingsOnExitToolStripMenuItem.Click += clickHandler;
				}
			}
		}

		/// <summary>
		/// Toggling this box enables or disables the project information fields through
		/// useFFF_CheckedChanged.
		/// </summary>
		internal virtual CheckBox useFFF
		{
			get
			{
				return _useFFF;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler changedHandler = new EventHandler(useFFF_CheckedChanged);
				if (_useFFF != null)
				{
					_useFFF.CheckedChanged -= changedHandler;
				}

				_useFFF = value;
				if (_useFFF != null)
				{
					_useFFF.CheckedChanged += changedHandler;
				}
			}
		}

		internal virtual Label Label60
		{
			get
			{
				return _Label60;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label60 = value;
			}
		}

		internal virtual TextBox projectDate
		{
			get
			{
				return _projectDate;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_projectDate = value;
			}
		}

		internal virtual Label Label59
		{
			get
			{
				return _Label59;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label59 = value;
			}
		}

		internal virtual TextBox projectAuthor
		{
			get
			{
				return _projectAuthor;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_projectAuthor = value;
			}
		}

		internal virtual Label Label61
		{
			get
			{
				return _Label61;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label61 = value;
			}
		}

		internal virtual TextBox projectAppVersion
		{
			get
			{
				return _projectAppVersion;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_projectAppVersion = value;
			}
		}

		internal virtual Label Label62
		{
			get
			{
				return _Label62;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label62 = value;
			}
		}

		internal virtual TextBox projectVersion
		{
			get
			{
				return _projectVersion;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_projectVersion = value;
			}
		}

		internal virtual Label Label63
		{
			get
			{
				return _Label63;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label63 = value;
			}
		}

		internal virtual TextBox projectWebsite
		{
			get
			{
				return _projectWebsite;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_projectWebsite = value;
			}
		}

		internal virtual CheckBox syncTime
		{
			get
			{
				return _syncTime;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_syncTime = value;
			}
		}

		internal virtual Button Button6
		{
			get
			{
				return _Button6;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = new EventHandler(Button6_Click);
				if (_Button6 != null)
				{
					_Button6.Click -= clickHandler;
				}

				_Button6 = value;
				if (_Button6 != null)
				{
					_Button6.Click += clickHandler;
				}
			}
		}

		internal virtual ToolStripSeparator ToolStripMenuItem2
		{
			get
			{
				return _ToolStripMenuItem2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ToolStripMenuItem2 = value;
			}
		}

		internal virtual ToolStripMenuItem AboutOEMizerToolStripMenuItem
		{
			get
			{
				return _AboutOEMizerToolStripMenuItem;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = new EventHandler(AboutOEMizerToolStripMenuItem_Click);
				if (_AboutOEMizerToolStripMenuItem != null)
				{
					_AboutOEMizerToolStripMenuItem.Click -= clickHandler;
				}

				_AboutOEMizerToolStripMenuItem = value;
				if (_AboutOEMizerToolStripMenuItem != null)
				{
					_AboutOEMizerToolStripMenuItem.Click += clickHandler;
				}
			}
		}

		internal virtual Panel Pop3Panel
		{
			get
			{
				return _Pop3Panel;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Pop3Panel = value;
			}
		}

		internal virtual Label Label64
		{
			get
			{
				return _Label64;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label64 = value;
			}
		}

		internal virtual ComboBox popServiceType
		{
			get
			{
				return _popServiceType;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_popServiceType = value;
			}
		}

		internal virtual Label Label66
		{
			get
			{
				return _Label66;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label66 = value;
			}
		}

		internal virtual Label Label65
		{
			get
			{
				return _Label65;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label65 = value;
			}
		}

		internal virtual TextBox PopName
		{
			get
			{
				return _PopName;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_PopName = value;
			}
		}

		internal virtual Label Label67
		{
			get
			{
				return _Label67;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label67 = value;
			}
		}

		internal virtual TextBox popInServer
		{
			get
			{
				return _popInServer;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_popInServer = value;
			}
		}

		internal virtual Label Label68
		{
			get
			{
				return _Label68;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label68 = value;
			}
		}

		internal virtual TextBox popOutServer
		{
			get
			{
				return _popOutServer;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_popOutServer = value;
			}
		}

		internal virtual Label Label70
		{
			get
			{
				return _Label70;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label70 = value;
			}
		}

		internal virtual TextBox popPW
		{
			get
			{
				return _popPW;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_popPW = value;
			}
		}

		internal virtual Label Label69
		{
			get
			{
				return _Label69;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label69 = value;
			}
		}

		internal virtual TextBox popUsername
		{
			get
			{
				return _popUsername;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_popUsername = value;
			}
		}

		internal virtual Label Label71
		{
			get
			{
				return _Label71;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label71 = value;
			}
		}

		internal virtual TextBox popReplyTo
		{
			get
			{
				return _popReplyTo;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_popReplyTo = value;
			}
		}

		/// <summary>
		/// The handler keeps popAltSMTP and the alternate SMTP fields usable only while
		/// authentication is required.
		/// </summary>
		internal virtual CheckBox popAuthRequired
		{
			get
			{
				return _popAuthRequired;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler changedHandler = new EventHandler(popAuthRequired_CheckedChanged);
				if (_popAuthRequired != null)
				{
					_popAuthRequired.CheckedChanged -= changedHandler;
				}

				_popAuthRequired = value;
				if (_popAuthRequired != null)
				{
					_popAuthRequired.CheckedChanged += changedHandler;
				}
			}
		}

		/// <summary>
		/// Selecting an account copies its stored Tag back into the editing fields.
		/// </summary>
		internal virtual ListView popList
		{
			get
			{
				return _popList;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler changedHandler = new EventHandler(popList_SelectedIndexChanged);
				if (_popList != null)
				{
					_popList.SelectedIndexChanged -= changedHandler;
				}

				_popList = value;
				if (_popList != null)
				{
					_popList.SelectedIndexChanged += changedHandler;
				}
			}
		}

		internal virtual Button popRemove
		{
			get
			{
				return _popRemove;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = new EventHandler(popRemove_Click);
				if (_popRemove != null)
				{
					_popRemove.Click -= clickHandler;
				}

				_popRemove = value;
				if (_popRemove != null)
				{
					_popRemove.Click += clickHandler;
				}
			}
		}

		internal virtual Button popSave
		{
			get
			{
				return _popSave;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = new EventHandler(popSave_Click);
				if (_popSave != null)
				{
					_popSave.Click -= clickHandler;
				}

				_popSave = value;
				if (_popSave != null)
				{
					_popSave.Click += clickHandler;
				}
			}
		}

		internal virtual Button popNew
		{
			get
			{
				return _popNew;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = new EventHandler(popNew_Click);
				if (_popNew != null)
				{
					_popNew.Click -= clickHandler;
				}

				_popNew = value;
				if (_popNew != null)
				{
					_popNew.Click += clickHandler;
				}
			}
		}

		internal virtual ColumnHeader ColumnHeader8
		{
			get
			{
				return _ColumnHeader8;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ColumnHeader8 = value;
			}
		}

		internal virtual ColumnHeader ColumnHeader9
		{
			get
			{
				return _ColumnHeader9;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ColumnHeader9 = value;
			}
		}

		internal virtual ColumnHeader ColumnHeader10
		{
			get
			{
				return _ColumnHeader10;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ColumnHeader10 = value;
			}
		}

		internal virtual Label Label73
		{
			get
			{
				return _Label73;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label73 = value;
			}
		}

		internal virtual ComboBox popCheckEvery
		{
			get
			{
				return _popCheckEvery;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_popCheckEvery = value;
			}
		}

		internal virtual Label Label72
		{
			get
			{
				return _Label72;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label72 = value;
			}
		}

		internal virtual Label Label74
		{
			get
			{
				return _Label74;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label74 = value;
			}
		}

		internal virtual TextBox popDomain
		{
			get
			{
				return _popDomain;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_popDomain = value;
			}
		}

		internal virtual CheckBox popSSL
		{
			get
			{
				return _popSSL;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_popSSL = value;
			}
		}

		internal virtual Label Label86
		{
			get
			{
				return _Label86;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label86 = value;
			}
		}

		internal virtual TextBox popSMTPAltDomain
		{
			get
			{
				return _popSMTPAltDomain;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_popSMTPAltDomain = value;
			}
		}

		internal virtual Label Label87
		{
			get
			{
				return _Label87;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label87 = value;
			}
		}

		internal virtual TextBox popSMTPAltPassword
		{
			get
			{
				return _popSMTPAltPassword;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_popSMTPAltPassword = value;
			}
		}

		internal virtual Label Label88
		{
			get
			{
				return _Label88;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label88 = value;
			}
		}

		internal virtual TextBox popSMTPAltUsername
		{
			get
			{
				return _popSMTPAltUsername;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_popSMTPAltUsername = value;
			}
		}

		internal virtual CheckBox popAltSMTP
		{
			get
			{
				return _popAltSMTP;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler changedHandler = new EventHandler(popAltSMTP_CheckedChanged);
				if (_popAltSMTP != null)
				{
					_popAltSMTP.CheckedChanged -= changedHandler;
				}

				_popAltSMTP = value;
				if (_popAltSMTP != null)
				{
					_popAltSMTP.CheckedChanged += changedHandler;
				}
			}
		}

		internal virtual Label Label77
		{
			get
			{
				return _Label77;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label77 = value;
			}
		}

		internal virtual ComboBox popRetrieve
		{
			get
			{
				return _popRetrieve;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_popRetrieve = value;
			}
		}

		internal virtual Label Label78
		{
			get
			{
				return _Label78;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label78 = value;
			}
		}

		internal virtual Label Label81
		{
			get
			{
				return _Label81;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label81 = value;
			}
		}

		internal virtual ComboBox popAttachments
		{
			get
			{
				return _popAttachments;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_popAttachments = value;
			}
		}

		internal virtual Label Label83
		{
			get
			{
				return _Label83;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label83 = value;
			}
		}

		internal virtual Label Label84
		{
			get
			{
				return _Label84;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label84 = value;
			}
		}

		internal virtual TextBox popFullName
		{
			get
			{
				return _popFullName;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_popFullName = value;
			}
		}

		internal virtual ComboBox setSound
		{
			get
			{
				return _setSound;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_setSound = value;
			}
		}

		internal virtual Label Label97
		{
			get
			{
				return _Label97;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label97 = value;
			}
		}

		internal virtual Button saveSound
		{
			get
			{
				return _saveSound;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = new EventHandler(saveSound_Click);
				if (_saveSound != null)
				{
					_saveSound.Click -= clickHandler;
				}

				_saveSound = value;
				if (_saveSound != null)
				{
					_saveSound.Click += clickHandler;
				}
			}
		}

		internal virtual Label eventLabel
		{
			get
			{
				return _eventLabel;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_eventLabel = value;
			}
		}

		internal virtual ListView soundList
		{
			get
			{
				return _soundList;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler changedHandler = new EventHandler(soundList_SelectedIndexChanged);
				if (_soundList != null)
				{
					_soundList.SelectedIndexChanged -= changedHandler;
				}

				_soundList = value;
				if (_soundList != null)
				{
					_soundList.SelectedIndexChanged += changedHandler;
				}
			}
		}

		internal virtual ColumnHeader ColumnHeader14
		{
			get
			{
				return _ColumnHeader14;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ColumnHeader14 = value;
			}
		}

		internal virtual ColumnHeader ColumnHeader15
		{
			get
			{
				return _ColumnHeader15;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ColumnHeader15 = value;
			}
		}

		internal virtual CheckBox setIndividualSounds
		{
			get
			{
				return _setIndividualSounds;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler changedHandler = new EventHandler(setIndividualSounds_CheckedChanged);
				if (_setIndividualSounds != null)
				{
					_setIndividualSounds.CheckedChanged -= changedHandler;
				}

				_setIndividualSounds = value;
				if (_setIndividualSounds != null)
				{
					_setIndividualSounds.CheckedChanged += changedHandler;
				}
			}
		}

		internal virtual Panel provxmlPanel
		{
			get
			{
				return _provxmlPanel;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_provxmlPanel = value;
			}
		}

		internal virtual Label Label98
		{
			get
			{
				return _Label98;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label98 = value;
			}
		}

		internal virtual TextBox provBox
		{
			get
			{
				return _provBox;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// DragOver repeats on every mouse move while a drag is over the box, so the handler
				// runs many times per drag rather than once. Whatever Effect it sets is
				// re-evaluated each time.
				DragEventHandler dragOver = new DragEventHandler(provBox_DragOver);
				DragEventHandler dragDrop = new DragEventHandler(provBox_DragDrop);
				if (_provBox != null)
				{
					_provBox.DragOver -= dragOver;
					_provBox.DragDrop -= dragDrop;
				}

				_provBox = value;
				if (_provBox != null)
				{
					// For DragOver and DragDrop to be raised at all, AllowDrop must be true on
					// provBox. InitializeComponent sets it.
					_provBox.DragOver += dragOver;
					_provBox.DragDrop += dragDrop;
				}
			}
		}

		internal virtual Label Label99
		{
			get
			{
				return _Label99;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label99 = value;
			}
		}

		internal virtual Label Label101
		{
			get
			{
				return _Label101;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label101 = value;
			}
		}

		internal virtual Label Label102
		{
			get
			{
				return _Label102;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label102 = value;
			}
		}

		/// <summary>
		/// Both link labels share provWM5_LinkClicked. That handler reads the address from the
		/// sending label's Tag, so each link opens its own address.
		/// </summary>
		internal virtual LinkLabel provWM6
		{
			get
			{
				return _provWM6;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				LinkLabelLinkClickedEventHandler clickHandler = new LinkLabelLinkClickedEventHandler(provWM5_LinkClicked);
				if (_provWM6 != null)
				{
					_provWM6.LinkClicked -= clickHandler;
				}

				_provWM6 = value;
				if (_provWM6 != null)
				{
					_provWM6.LinkClicked += clickHandler;
				}
			}
		}

		internal virtual LinkLabel provWM5
		{
			get
			{
				return _provWM5;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				LinkLabelLinkClickedEventHandler clickHandler = new LinkLabelLinkClickedEventHandler(provWM5_LinkClicked);
				if (_provWM5 != null)
				{
					_provWM5.LinkClicked -= clickHandler;
				}

				_provWM5 = value;
				if (_provWM5 != null)
				{
					_provWM5.LinkClicked += clickHandler;
				}
			}
		}

		internal virtual CheckBox securityAppInstall
		{
			get
			{
				return _securityAppInstall;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_securityAppInstall = value;
			}
		}

		/// <summary>
		/// Title shared by the message boxes in this form.
		/// </summary>
		private const string Caption = "OEMizer";

		/// <summary>
		/// The Load and FormClosing handlers are attached after InitializeComponent, so the
		/// controls they read already exist when they run.
		/// </summary>
		public Form1()
		{
			InitializeComponent();
			Load += Form1_Load;
			FormClosing += Form1_FormClosing;
		}

		/// <summary>
		/// The path is worked out again on every access. It points to the per-user, non-roaming
		/// application data folder for this product.
		/// </summary>
		private static string SettingsPath
		{
			get
			{
				return Path.Combine(Application.LocalUserAppDataPath, "settings.xml");
			}
		}

		/// <summary>
		/// These menu items are not in the Controls tree, so Inputs never reaches them. Load and
		/// save therefore handle them separately, storing each one by its Name. A new array is
		/// built on each access.
		/// </summary>
		private ToolStripMenuItem[] CheckableItems
		{
			get
			{
				return new ToolStripMenuItem[] { TextOnlyToolStripMenuItem, AlwaysSaveSettingsOnExitToolStripMenuItem };
			}
		}

		// The account fields in the fixed order of an account's Tag.
		private Control[] AccountFields
		{
			get
			{
				return new Control[]
				{
					popServiceType, PopName, popInServer, popOutServer, popUsername, popPW, popDomain, popReplyTo, popFullName,
					popCheckEvery, popRetrieve, popAttachments, popAuthRequired, popSSL, popAltSMTP,
					popSMTPAltUsername, popSMTPAltPassword, popSMTPAltDomain
				};
			}
		}

		/// <summary>
		/// A CheckBox is stored as "True" or "False" through bool.ToString, and every other control
		/// is stored as its Text. SetValue reverses this.
		/// </summary>
		private static string GetValue(Control control)
		{
			CheckBox box = control as CheckBox;
			return box != null ? box.Checked.ToString() : control.Text;
		}

		/// <summary>
		/// bool.Parse accepts only true or false text, ignoring case and surrounding white space.
		/// Any other text for a CheckBox throws FormatException, so a hand-edited settings file or
		/// Tag must keep that form.
		/// </summary>
		private static void SetValue(Control control, string value)
		{
			CheckBox box = control as CheckBox;
			if (box != null)
			{
				box.Checked = bool.Parse(value);
			}
			else
			{
				control.Text = value;
			}
		}

		/// <summary>
		/// Walks the whole control tree depth first and yields each TextBox, ComboBox and CheckBox,
		/// with a parent ahead of its children. It also descends into inputs themselves, so nested
		/// controls are found at any depth. The saver uses each control's Name as an XML element
		/// name, so every yielded control needs a Name that is valid in XML.
		/// </summary>
		private static IEnumerable<Control> Inputs(Control parent)
		{
			foreach (Control control in parent.Controls)
			{
				if (control is TextBox || control is ComboBox || control is CheckBox)
				{
					yield return control;
				}

				foreach (Control child in Inputs(control))
				{
					yield return child;
				}
			}
		}

		/// <summary>
		/// Nothing is restored when the settings file is absent, and the form keeps its designer
		/// values.
		/// </summary>
		private void Form1_Load(object sender, EventArgs e)
		{
			if (File.Exists(SettingsPath))
			{
				XElement settings = XElement.Load(SettingsPath);
				foreach (XElement element in settings.Elements())
				{
					// The search covers all descendants. The first control with the element's name
					// receives the value, and elements that match no control are skipped.
					Control[] found = Controls.Find(element.Name.LocalName, true);
					if (found.Length > 0)
					{
						SetValue(found[0], element.Value);
					}
				}

				foreach (ToolStripMenuItem item in CheckableItems)
				{
					XElement element = settings.Element(item.Name);
					if (element != null)
					{
						item.Checked = bool.Parse(element.Value);
					}
				}
			}

			// These calls bring the enabled states into line with the check boxes. Setting Checked
			// raises CheckedChanged only when the value actually changes, so without them a first
			// run, or a loaded value that equals the designer value, would leave the dependent
			// controls in their designer state.
			useFFF_CheckedChanged(sender, e);
			setIndividualSounds_CheckedChanged(sender, e);
			popAuthRequired_CheckedChanged(sender, e);
			popAltSMTP_CheckedChanged(sender, e);
		}

		/// <summary>
		/// The save runs before the window is torn down, so every control still holds its final
		/// value.
		/// </summary>
		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (AlwaysSaveSettingsOnExitToolStripMenuItem.Checked)
			{
				SaveSettingsAsDefaultToolStripMenuItem_Click(sender, e);
			}
		}

		/// <summary>
		/// A new Settings root is built and the whole file is overwritten. Values that are no
		/// longer in the form therefore disappear from it. Inputs come first, in tree order, then
		/// the menu checks. For example, a checked useFFF is written as a useFFF element holding
		/// True.
		/// </summary>
		private void SaveSettingsAsDefaultToolStripMenuItem_Click(object sender, EventArgs e)
		{
			XElement settings = new XElement("Settings");
			foreach (Control control in Inputs(this))
			{
				settings.Add(new XElement(control.Name, GetValue(control)));
			}

			foreach (ToolStripMenuItem item in CheckableItems)
			{
				settings.Add(new XElement(item.Name, item.Checked.ToString()));
			}

			settings.Save(SettingsPath);
		}

		/// <summary>
		/// The check is flipped here in code. Only this one element is then written into the
		/// existing file: SetElementValue replaces it if present and adds it otherwise, and the
		/// other saved values are left alone. With no file yet, the new file holds this element
		/// alone.
		/// </summary>
		private void AlwaysSaveSettingsOnExitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem item = AlwaysSaveSettingsOnExitToolStripMenuItem;
			item.Checked = !item.Checked;
			XElement settings = File.Exists(SettingsPath) ? XElement.Load(SettingsPath) : new XElement("Settings");
			settings.SetElementValue(item.Name, item.Checked.ToString());
			settings.Save(SettingsPath);
		}

		/// <summary>
		/// Product name and version come from the assembly attributes that Application exposes.
		/// </summary>
		private void AboutOEMizerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MessageBox.Show(Application.ProductName + " " + Application.ProductVersion + "\r\n" +
				"Makes OEM package folders for a Windows Mobile ROM kitchen.", "About OEMizer");
		}

		/// <summary>
		/// The check state is flipped here in code. createOEM_ButtonClick reads it to decide
		/// whether sound files are copied or only referenced in the .rgu file.
		/// </summary>
		private void TextOnlyToolStripMenuItem_Click(object sender, EventArgs e)
		{
			TextOnlyToolStripMenuItem.Checked = !TextOnlyToolStripMenuItem.Checked;
		}

		/// <summary>
		/// The dialog opens at the current folder text. Cancelling leaves the text unchanged. The
		/// using block disposes the dialog on every path.
		/// </summary>
		private void Button4_Click(object sender, EventArgs e)
		{
			using (FolderBrowserDialog dialog = new FolderBrowserDialog())
			{
				dialog.SelectedPath = projectFolder.Text;
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					projectFolder.Text = dialog.SelectedPath;
				}
			}
		}

		/// <summary>
		/// An existing folder is handed to Process.Start so the shell opens it. Only Win32Exception
		/// is caught and shown; any other exception propagates.
		/// </summary>
		private void Button5_Click(object sender, EventArgs e)
		{
			if (!Directory.Exists(projectFolder.Text))
			{
				MessageBox.Show("The folder " + projectFolder.Text + " does not exist.", Caption);
				return;
			}

			try
			{
				Process.Start(projectFolder.Text);
			}
			catch (Win32Exception)
			{
				MessageBox.Show("The folder " + projectFolder.Text + " could not be opened.", Caption);
			}
		}

		/// <summary>
		/// Shared by projectFolder and projectGroup. The full text appears just to the right of the
		/// box (x equals the box width, y 0), so a value longer than the box can still be read.
		/// </summary>
		private void projectFolder_MouseHover(object sender, EventArgs e)
		{
			TextBox box = (TextBox)sender;
			ToolTip1.Show(box.Text, box, box.Width, 0);
		}

		private void projectFolder_MouseLeave(object sender, EventArgs e)
		{
			ToolTip1.Hide((TextBox)sender);
		}

		/// <summary>
		/// All seven project information controls follow the box. That includes syncTime and the
		/// date button, so the .rgu header fields can only be edited while the header is enabled.
		/// </summary>
		private void useFFF_CheckedChanged(object sender, EventArgs e)
		{
			foreach (Control control in new Control[] { projectDate, projectAuthor, projectAppVersion, projectVersion, projectWebsite, syncTime, Button6 })
			{
				control.Enabled = useFFF.Checked;
			}
		}

		/// <summary>
		/// The date uses the current culture's short date format. createOEM_ButtonClick also calls
		/// this when syncTime is checked.
		/// </summary>
		private void Button6_Click(object sender, EventArgs e)
		{
			projectDate.Text = DateTime.Today.ToShortDateString();
		}

		/// <summary>
		/// Output files go into the project folder, and the folder's last path part names the
		/// package.
		/// </summary>
		private void createOEM_ButtonClick(object sender, EventArgs e)
		{
			string folder = projectFolder.Text;
			if (folder.Length == 0)
			{
				MessageBox.Show("Choose a project folder first.", Caption);
				return;
			}

			// The pasted XML is parsed before anything touches the disk, so malformed text shows
			// the parser message and writes no file. Text that is empty or white space only means
			// there is no extra XML.
			XElement extra = null;
			if (provBox.Text.Trim().Length > 0)
			{
				try
				{
					extra = XElement.Parse(provBox.Text);
				}
				catch (XmlException ex)
				{
					MessageBox.Show(ex.Message, Caption);
					return;
				}
			}

			// Refreshing the date here puts today's date into the .rgu header below.
			if (syncTime.Checked)
			{
				Button6_Click(sender, e);
			}

			// CreateDirectory does nothing when the folder already exists.
			Directory.CreateDirectory(folder);
			// Trailing separators are trimmed first, so both C:\Pkg\Foo and C:\Pkg\Foo\ give the
			// name Foo.
			string name = Path.GetFileName(folder.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar));
			string optionPath = Path.Combine(folder, "option.xml");
			// An existing option.xml keeps its first Guid value, so running this again keeps the
			// same .rgu file name. Otherwise a new GUID is made in its default lowercase
			// hyphenated form. A malformed option.xml makes Load throw.
			XElement oldGuid = File.Exists(optionPath) ? XElement.Load(optionPath).Descendants("Guid").FirstOrDefault() : null;
			string guid = oldGuid != null ? oldGuid.Value : Guid.NewGuid().ToString();
			// Saving an XDocument to a path follows the encoding in its declaration, so option.xml
			// is written as UTF-16. Any older option.xml is replaced.
			new XDocument(
				new XDeclaration("1.0", "utf-16", null),
				new XElement("Items", new XElement("Item",
					new XAttribute("name", name), new XAttribute("group", projectGroup.Text), new XAttribute("checked", "True"),
					new XElement("Tip"), new XElement("Guid", new XAttribute("type", "p"), guid)))).Save(optionPath);

			// The file starts with the REGEDIT4 header followed by a blank line. The information
			// block is written as lines starting with a semicolon, which registry files treat as
			// comments.
			StringBuilder rgu = new StringBuilder("REGEDIT4\r\n\r\n");
			if (useFFF.Checked)
			{
				rgu.Append("; Date: " + projectDate.Text + "\r\n; Author: " + projectAuthor.Text + "\r\n; App version: " + projectAppVersion.Text +
					"\r\n; Version: " + projectVersion.Text + "\r\n; Website: " + projectWebsite.Text + "\r\n\r\n");
			}

			// Each sound list item's Name is used as its registry key under ControlPanel\Sounds,
			// and its second column holds the chosen file path. With setIndividualSounds off, or a
			// blank path, the item adds nothing.
			foreach (ListViewItem item in soundList.Items)
			{
				string sound = item.SubItems[1].Text;
				if (!setIndividualSounds.Checked || sound.Length == 0)
				{
					continue;
				}

				// Only the part after the last slash or backslash is kept. For C:\Sounds\ding.wav,
				// file becomes ding.wav and the value written is "\\Windows\\ding.wav", because
				// backslashes and quotes are escaped for the .rgu format.
				string file = sound.Substring(sound.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
				rgu.Append("[HKEY_CURRENT_USER\\ControlPanel\\Sounds\\" + item.Name + "]\r\n");
				rgu.Append("\"Sound\"=\"" + ("\\Windows\\" + file).Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"\r\n\r\n");
				// In text-only mode, or when the source file is missing, the registry entry is
				// still written but no file is copied. An existing copy in the folder is
				// overwritten.
				if (!TextOnlyToolStripMenuItem.Checked && File.Exists(sound))
				{
					File.Copy(sound, Path.Combine(folder, file), true);
				}
			}

			// Encoding.Unicode writes UTF-16 little endian with a byte order mark, and the file is
			// named after the package GUID.
			File.WriteAllText(Path.Combine(folder, guid + ".rgu"), rgu.ToString(), Encoding.Unicode);

			XElement provxml = new XElement("wap-provisioningdoc");
			if (securityAppInstall.Checked)
			{
				// Adds three fixed SecurityPolicy parameters when securityAppInstall is checked.
				provxml.Add(Characteristic("SecurityPolicy", Parm("4101", "16"), Parm("4102", "1"), Parm("4122", "1")));
			}

			if (popList.Items.Count > 0)
			{
				// A single EMAIL2 characteristic holds one child per account. The lazy sequence is
				// passed as one content object, and XElement expands enumerable content when it is
				// added, calling Account once per item.
				provxml.Add(Characteristic("EMAIL2", popList.Items.Cast<ListViewItem>().Select(item => Account((string[])item.Tag))));
			}

			if (extra != null)
			{
				// Only the children of the pasted root are copied. For example, a pasted
				// wap-provisioningdoc that holds one characteristic adds just that characteristic.
				provxml.Add(extra.Elements());
			}

			// The file is written only when some direct child is a characteristic element.
			// Otherwise no provxml file is written, and any file from an earlier run is left in
			// place.
			if (provxml.Elements("characteristic").Any())
			{
				provxml.Save(Path.Combine(folder, "mxip_" + name + ".provxml"));
			}

			MessageBox.Show("OEM package created in " + folder, Caption);
		}

		/// <summary>
		/// The content array goes straight to the XElement constructor, which accepts nested arrays
		/// and sequences of elements and attributes and ignores null entries.
		/// </summary>
		private static XElement Characteristic(string type, params object[] content)
		{
			return new XElement("characteristic", new XAttribute("type", type), content);
		}

		private static XElement Parm(string name, string value)
		{
			return new XElement("parm", new XAttribute("name", name), new XAttribute("value", value));
		}

		/// <summary>
		/// Reads the indexes of AccountFields: 0 to 8 are the text fields up to the full name, 9
		/// check-every, 10 retrieve, 11 attachments, 12 auth required, 13 SSL, 14 alternate SMTP,
		/// and 15 to 17 the alternate user, password and domain. The alternate SMTP settings count
		/// only when both 12 and 14 are True, the same rule popAltSMTP_CheckedChanged uses for the
		/// fields. Each call makes a new uppercase braced GUID, so accounts get new identifiers on
		/// every package build.
		/// </summary>
		private static XElement Account(string[] values)
		{
			bool alternate = bool.Parse(values[12]) && bool.Parse(values[14]);
			XElement account = Characteristic("{" + Guid.NewGuid().ToString().ToUpper() + "}",
				Parm("SERVICETYPE", values[0]), Parm("SERVICENAME", values[1]), Parm("INSERVER", values[2]),
				Parm("OUTSERVER", values[3]), Parm("AUTHNAME", values[4]), Parm("AUTHSECRET", values[5]),
				Parm("DOMAIN", values[6]), Parm("REPLYADDR", values[7]), Parm("NAME", values[8]),
				Parm("LINGER", values[9]), Parm("RETRIEVE", values[10]), Parm("AUTHREQUIRED", bool.Parse(values[12]) ? "1" : "0"),
				Parm("SMTPALTENABLED", alternate ? "TRUE" : "FALSE"));
			// KEEPMAX is added only for IMAP4 and takes the attachments value from index 11.
			if (values[0] == "IMAP4")
			{
				account.Add(Parm("KEEPMAX", values[11]));
			}

			if (alternate)
			{
				account.Add(Parm("SMTPALTAUTHNAME", values[15]), Parm("SMTPALTPASSWORD", values[16]), Parm("SMTPALTDOMAIN", values[17]));
			}

			// When SSL is checked, a TAGPROPS characteristic with two fixed parameters is nested
			// inside the account.
			if (bool.Parse(values[13]))
			{
				account.Add(Characteristic("TAGPROPS", Parm("8128000B", "1"), Parm("812C000B", "1")));
			}

			return account;
		}

		/// <summary>
		/// The selection is cleared first so the next popSave_Click adds a new item instead of
		/// overwriting the one being viewed. Clearing also raises SelectedIndexChanged, which
		/// returns early because nothing is selected. Each ComboBox goes back to its first entry,
		/// so every account ComboBox needs at least one item, or setting SelectedIndex to 0 throws.
		/// </summary>
		private void popNew_Click(object sender, EventArgs e)
		{
			popList.SelectedItems.Clear();
			foreach (Control control in AccountFields)
			{
				ComboBox list = control as ComboBox;
				if (list != null)
				{
					list.SelectedIndex = 0;
				}
				else
				{
					SetValue(control, control is CheckBox ? "False" : string.Empty);
				}
			}
		}

		/// <summary>
		/// An account needs a name, and nothing is saved while PopName is empty.
		/// </summary>
		private void popSave_Click(object sender, EventArgs e)
		{
			if (PopName.Text.Length == 0)
			{
				MessageBox.Show("Enter an account name.", Caption);
				return;
			}

			// A selected item is overwritten in place. With no selection, a new item with three
			// empty columns is added, and Items.Add returns that item so it is filled the same
			// way.
			ListViewItem item = popList.SelectedItems.Count > 0 ? popList.SelectedItems[0] : popList.Items.Add(new ListViewItem(new string[] { "", "", "" }));
			item.SubItems[0].Text = PopName.Text;
			item.SubItems[1].Text = popReplyTo.Text;
			item.SubItems[2].Text = popInServer.Text;
			// The Tag is a new 18-string snapshot in AccountFields order. Later edits to the
			// fields do not reach it until the account is saved again.
			item.Tag = Array.ConvertAll(AccountFields, GetValue);
		}

		/// <summary>
		/// Only the first selected item is removed, and nothing happens with no selection.
		/// </summary>
		private void popRemove_Click(object sender, EventArgs e)
		{
			if (popList.SelectedItems.Count > 0)
			{
				popList.SelectedItems[0].Remove();
			}
		}

		/// <summary>
		/// Moving between items can raise this event with nothing selected, hence the early return.
		/// Every item must carry a Tag from popSave_Click with one entry per AccountFields control.
		/// Setting check boxes here raises their CheckedChanged handlers, which refresh the enabled
		/// states.
		/// </summary>
		private void popList_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (popList.SelectedItems.Count == 0)
			{
				return;
			}

			string[] values = (string[])popList.SelectedItems[0].Tag;
			Control[] fields = AccountFields;
			for (int i = 0; i < fields.Length; i++)
			{
				SetValue(fields[i], values[i]);
			}
		}

		/// <summary>
		/// The alternate SMTP fields depend on both boxes, so they are refreshed here as well as
		/// when popAltSMTP changes.
		/// </summary>
		private void popAuthRequired_CheckedChanged(object sender, EventArgs e)
		{
			popAltSMTP.Enabled = popAuthRequired.Checked;
			popAltSMTP_CheckedChanged(sender, e);
		}

		private void popAltSMTP_CheckedChanged(object sender, EventArgs e)
		{
			bool alternate = popAuthRequired.Checked && popAltSMTP.Checked;
			popSMTPAltUsername.Enabled = alternate;
			popSMTPAltPassword.Enabled = alternate;
			popSMTPAltDomain.Enabled = alternate;
		}

		/// <summary>
		/// The sound picker and its save button follow the list, so sounds can only be edited while
		/// individual sounds are enabled.
		/// </summary>
		private void setIndividualSounds_CheckedChanged(object sender, EventArgs e)
		{
			soundList.Enabled = setIndividualSounds.Checked;
			setSound.Enabled = setIndividualSounds.Checked;
			saveSound.Enabled = setIndividualSounds.Checked;
		}

		/// <summary>
		/// Copies the selected event's name into the label and its current path into the editor. An
		/// empty selection leaves both as they were.
		/// </summary>
		private void soundList_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (soundList.SelectedItems.Count == 0)
			{
				return;
			}

			eventLabel.Text = soundList.SelectedItems[0].Text;
			setSound.Text = soundList.SelectedItems[0].SubItems[1].Text;
		}

		/// <summary>
		/// Stores the editor text in the selected item's second column, which is the column
		/// createOEM_ButtonClick reads as the sound path.
		/// </summary>
		private void saveSound_Click(object sender, EventArgs e)
		{
			if (soundList.SelectedItems.Count == 0)
			{
				MessageBox.Show("Choose an event first.", Caption);
				return;
			}

			soundList.SelectedItems[0].SubItems[1].Text = setSound.Text;
		}

		/// <summary>
		/// Only file drops are accepted; any other dragged data shows the no-drop cursor.
		/// </summary>
		private void provBox_DragOver(object sender, DragEventArgs e)
		{
			e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
		}

		/// <summary>
		/// Only the first dropped file is read, and its whole text replaces the box contents. It is
		/// parsed later, when createOEM_ButtonClick runs. Read errors are not caught here.
		/// </summary>
		private void provBox_DragDrop(object sender, DragEventArgs e)
		{
			provBox.Text = File.ReadAllText(((string[])e.Data.GetData(DataFormats.FileDrop))[0]);
		}

		/// <summary>
		/// The address comes from the clicked label's Tag and is handed to Process.Start. If it
		/// cannot be opened, the Win32Exception is shown to the user.
		/// </summary>
		private void provWM5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string address = (string)((LinkLabel)sender).Tag;
			try
			{
				Process.Start(address);
			}
			catch (Win32Exception)
			{
				MessageBox.Show("The address " + address + " could not be opened.", Caption);
			}
		}
	}
}
