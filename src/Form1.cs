namespace OEMizer
{
	using Microsoft.VisualBasic.CompilerServices;
	using System;
	using System.Drawing.Drawing2D;
	using System.Media;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;

	[DesignerGenerated]
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Every wrapped control property follows the same setter pattern. Handlers are detached
		/// from the control currently held, the field is replaced, then the handlers are attached
		/// to the new control. Assigning null only detaches, and reassigning the same control
		/// leaves exactly one subscription. The getter is not synchronized, so only writers are
		/// serialized.
		/// </summary>
		internal virtual TextBox projectGroup
		{
			get
			{
				return _projectGroup;
			}

			// Synchronized takes a lock on this form instance for the whole setter, so two
			// concurrent assignments cannot interleave the detach and attach steps.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// A fresh delegate is built on every call. Removing it from the old control still
				// works because delegate equality compares the target and the method, not the
				// delegate object.
				EventHandler onLeaveHandler = new EventHandler(projectFolder_MouseLeave);
				// MouseHover fires only once after the pointer rests on the control. It does not
				// fire again until the pointer leaves and re-enters, which is why it is paired
				// with MouseLeave.
				EventHandler onHoverHandler = new EventHandler(projectFolder_MouseHover);
				if (_projectGroup != null)
				{
					// Both handlers are detached before the field changes. Otherwise the replaced
					// control would keep this form reachable and keep firing into it.
					_projectGroup.MouseLeave -= onLeaveHandler;
					_projectGroup.MouseHover -= onHoverHandler;
				}

				// The text box is wired to the projectFolder_ handlers rather than handlers of its
				// own name. Renaming those methods breaks this wiring at compile time, not at run
				// time.
				_projectGroup = value;
				if (_projectGroup != null)
				{
					// The handlers are attached only after the field is set, so anything they read
					// through this property already sees the new control.
					_projectGroup.MouseLeave += onLeaveHandler;
					_projectGroup.MouseHover += onHoverHandler;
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
				// Detaching first keeps Click from being subscribed twice if the designer or other
				// code assigns the same button again. A double subscription would run
				// Button4_Click twice per click.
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

		internal virtual ToolStripSplitButton createOEM
		{
			get
			{
				return _createOEM;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// ButtonClick fires only for the main face of a split button. Clicks on the
				// drop-down arrow raise DropDownOpening and ItemClicked instead, so this handler
				// never sees them.
				EventHandler obj = new EventHandler(createOEM_ButtonClick);
				if (_createOEM != null)
				{
					_createOEM.ButtonClick -= obj;
				}

				_createOEM = value;
				if (_createOEM != null)
				{
					_createOEM.ButtonClick += obj;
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

		internal virtual ToolStripSeparator ToolStripMenuItem1
		{
			get
			{
				return _ToolStripMenuItem1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Separators and labels raise no events the form handles, so these setters only
				// store the control and have nothing to detach.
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

		internal virtual CheckBox useFFF
		{
			get
			{
				return _useFFF;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// CheckedChanged also fires when Checked is set from code, not only on user
				// clicks. Setting useFFF during load therefore runs useFFF_CheckedChanged too.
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
				EventHandler obj = new EventHandler(Button6_Click);
				if (_Button6 != null)
				{
					_Button6.Click -= obj;
				}

				_Button6 = value;
				if (_Button6 != null)
				{
					_Button6.Click += obj;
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
				EventHandler obj = new EventHandler(AboutOEMizerToolStripMenuItem_Click);
				if (_AboutOEMizerToolStripMenuItem != null)
				{
					_AboutOEMizerToolStripMenuItem.Click -= obj;
				}

				_AboutOEMizerToolStripMenuItem = value;
				if (_AboutOEMizerToolStripMenuItem != null)
				{
					_AboutOEMizerToolStripMenuItem.Click += obj;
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

		internal virtual CheckBox popAuthRequired
		{
			get
			{
				return _popAuthRequired;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Because this runs for programmatic changes as well, filling popAuthRequired from
				// a saved account triggers popAuthRequired_CheckedChanged while the other fields
				// may still hold the previous account's values.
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

		internal virtual ListView popList
		{
			get
			{
				return _popList;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// On a ListView, SelectedIndexChanged can fire twice for one user change, once
				// when the old item is deselected and once when the new one is selected. Between
				// the two calls SelectedItems can be empty, so the handler must cope with no
				// selection.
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
				// popAltSMTP_CheckedChanged runs for both user clicks and programmatic
				// assignments, the same as the other check boxes.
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
				// The same double firing applies to soundList. A selection change can arrive first
				// with an empty selection.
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
				// setIndividualSounds_CheckedChanged also runs when Checked is restored from code.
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
				// The handler named for DragEnter is subscribed to DragOver below. DragOver
				// repeats on every mouse move while a drag is over the box, so the handler runs
				// many times per drag rather than once. Whatever Effect it sets is re-evaluated
				// each time.
				DragEventHandler dragEnter = new DragEventHandler(provBox_DragEnter);
				DragEventHandler dragDrop = new DragEventHandler(provBox_DragDrop);
				if (_provBox != null)
				{
					// Detach uses the same DragOver event as attach. If one is changed to
					// DragEnter and the other is not, the old handler would stay subscribed.
					_provBox.DragOver -= dragEnter;
					_provBox.DragDrop -= dragDrop;
				}

				_provBox = value;
				if (_provBox != null)
				{
					// For DragOver and DragDrop to be raised at all, AllowDrop must be true on
					// provBox. Nothing here sets it.
					_provBox.DragOver += dragEnter;
					// DragDrop fires only if the last DragOver left Effect at something other than
					// None.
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

		internal virtual LinkLabel provWM6
		{
			get
			{
				return _provWM6;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Both provWM6 and provWM5 are wired to provWM5_LinkClicked. Anything that must
				// differ between the two links has to be read from the sender or from the link
				// arguments inside that handler.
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
				// This is the same handler method used for provWM6. Changing or renaming it
				// affects both links.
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
	}
}
