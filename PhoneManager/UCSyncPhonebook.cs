/*
 * Represents one contact row in a phonebook sync list, pairing a read-only external (Live or
 * Google) name and number with editable values bound for phone memory, the SIM, or deletion. Each
 * editable text box and send checkbox keeps its baseline value in Tag, which IsHasChange compares
 * against and Escape restores, so the property setters or IsValidateIndexSync must run before
 * either is used. The send checkboxes decide the length limits of the editable boxes and lock
 * ChkDel while either is checked. Load checks the stored IDs against SharedLib's phonebooks and
 * only then sets IsLoad, so checkbox changes raise EventUCSyncPhonebook only after loading.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace PhoneManager
{
	public partial class UCSyncPhonebook : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Listeners receive a phone delta and a SIM delta: +1 when a send box becomes checked, -1
		/// when it is cleared, and 0 for the other box.
		/// </summary>
		public delegate void UCSyncPhonebookEventHandler(object sender, UCSyncPhonebookEventArgs e);
		/// <summary>
		/// The attribute targets the event's backing field, so subscribers are not carried along
		/// when the control is serialized.
		/// </summary>
		[field: System.NonSerialized()]
		public event UCSyncPhonebookEventHandler EventUCSyncPhonebook;

		
		public UCSyncPhonebook()
		{
			InitializeComponent();
		}
		
        /// <summary>
        /// Stays false until UCSyncPhonebook_Load finishes, which keeps the setup work done during
        /// loading from raising EventUCSyncPhonebook.
        /// </summary>
        private bool IsLoad = false;
		private int idxField;

		public int Index
		{
			get
			{
				return idxField;
			}
			set
			{
				idxField = value;
			}
		}
		
		public string NameContact
		{
			get
			{
				return TxtName.Text;
			}
			set
			{
				// The value is trimmed and then cut to the box's current limit before becoming the
				// baseline; with MaxLength 14, "  ABCDEFGHIJKLMNOPQR " becomes "ABCDEFGHIJKLMN",
				// and that is what Tag keeps.
				value = value.Trim();
				if(value.Length > TxtName.MaxLength) value = value.Substring(0,TxtName.MaxLength);
				TxtName.Tag = value;
				TxtName.Text = value;
			}
		}
		
		/// <summary>
		/// Tag is left alone here, so the new name counts as a change in IsHasChange.
		/// </summary>
		public void ChangeNameContact(string NewName)
		{
			TxtName.Text = NewName;
		}
		
		/// <summary>
		/// Each send checkbox's Tag holds "True" or "False" from its setter, which bool.Parse reads
		/// back; the text boxes compare against the trimmed, cut value their setters stored.
		/// </summary>
		public bool IsHasChange()
		{
			bool changed = false;

			//check
			if(ChkSendP.Checked != bool.Parse(ChkSendP.Tag.ToString())) changed = true;
			if(ChkSendS.Checked != bool.Parse(ChkSendS.Tag.ToString())) changed = true;
			// After IsValidateIndexSync replaces the text it sets Tag to "", so any non-empty name
			// then counts as changed.
			if(TxtName.Text != TxtName.Tag.ToString()) changed = true;
			if(TxtNumber.Text != TxtNumber.Tag.ToString()) changed = true;

			//result
			return changed;
		}
				
		public string NameLiveGoogleContact
		{
			get
			{
				return TxtLiveGoogleName.Text;
			}
			set
			{
				value = value.Trim();
				// Same trim, cut and baseline steps as NameContact, applied to the read-only
				// external name.
				if(value.Length > TxtLiveGoogleName.MaxLength) value = value.Substring(0,TxtLiveGoogleName.MaxLength);
				TxtLiveGoogleName.Tag = value;
				TxtLiveGoogleName.Text = value;
			}
		}
		
		public string NumberContact
		{
			get
			{
				return TxtNumber.Text;
			}
			set
			{
				value = value.Trim();
				if(value.Length > TxtNumber.MaxLength) value = value.Substring(0,TxtNumber.MaxLength);
				TxtNumber.Tag = value;
				TxtNumber.Text = value;
			}
		}
		
		public string NumberLiveGoogleContact
		{
			get
			{
				return TxtLiveGoogleNumber.Text;
			}
			set
			{
				value = value.Trim();
				if(value.Length > TxtLiveGoogleNumber.MaxLength) value = value.Substring(0,TxtLiveGoogleNumber.MaxLength);
				TxtLiveGoogleNumber.Tag = value;
				TxtLiveGoogleNumber.Text = value;
			}
		}
		
		public bool IsRemoveEnabled
		{
			get
			{
				return ChkDel.Enabled;
			}
			set
			{
				ChkDel.Enabled = value;
			}
		}
		
		public bool SendPhoneEnabled
		{
			get
			{
				return ChkSendP.Enabled;
			}
			set
			{
				ChkSendP.Enabled = value;				
			}
		}
		
		public bool SendSIMEnabled
		{
			get
			{
				return ChkSendS.Enabled;
			}
			set
			{
				ChkSendS.Enabled = value;
			}
		}
		
		public bool SendPhone
		{
			get
			{
				return ChkSendP.Checked;
			}
			set
			{
				// Tag is written before Checked because changing Checked runs
				// ChkSendP_CheckedChanged, which may raise the event once loading is done.
				ChkSendP.Tag = value.ToString();
				ChkSendP.Checked = value;
				
				// ChkDel stays disabled while either send flag is on; it is enabled again only
				// when both are off.
				if(value)
				{
					//auto select can delete off
					ChkDel.Enabled = false;
				}
				else
				{
					//case both off
					if(SendSIM) ChkDel.Enabled = false;
					else ChkDel.Enabled = true;
				}
				
				// When phone is on, the phone memory limits apply; otherwise the SIM limits apply
				// if SIM is checked, and with neither checked the larger of each pair is used so
				// nothing already typed is lost.
				if(value)
				{
					//editable
					TxtName.MaxLength = SharedLib.PhoneBookMEMNameMaxLength;
					TxtNumber.MaxLength = SharedLib.PhoneBookMEMNumberMaxLength;
				}
				else
				{
					if(ChkSendS.Checked)
					{
						TxtName.MaxLength = SharedLib.PhoneBookSIMNameMaxLength;
						TxtNumber.MaxLength = SharedLib.PhoneBookSIMNumberMaxLength;
					}
					else
					{
						TxtName.MaxLength = Math.Max(SharedLib.PhoneBookMEMNameMaxLength,SharedLib.PhoneBookSIMNameMaxLength);
						TxtNumber.MaxLength = Math.Max(SharedLib.PhoneBookMEMNumberMaxLength,SharedLib.PhoneBookSIMNumberMaxLength);
					}
				}
				
				//check text box
				if(TxtName.Text.Length > TxtName.MaxLength) TxtName.Text = TxtName.Text.Substring(0,TxtName.MaxLength);
				if(TxtNumber.Text.Length > TxtNumber.MaxLength) TxtNumber.Text = TxtNumber.Text.Substring(0,TxtNumber.MaxLength);

			}
		}
		
		public bool SendSIM
		{
			get
			{
				return ChkSendS.Checked;
			}
			set
			{
				ChkSendS.Tag = value.ToString();
				ChkSendS.Checked = value;
				
				if(value)
				{
					//auto select can delete off
					ChkDel.Enabled = false;
					// Unlike SendPhone, a true value also disables ChkSendS itself, so the user
					// cannot clear it.
					ChkSendS.Enabled = false;
				}
				else
				{
					//case both off
					if(SendPhone) ChkDel.Enabled = false;
					else ChkDel.Enabled = true;
				}
				
				// When both flags are true, whichever setter ran last decides the limits; here the
				// SIM limits win.
				if(value)
				{
					//un editable
					TxtName.MaxLength = SharedLib.PhoneBookSIMNameMaxLength;
					TxtNumber.MaxLength = SharedLib.PhoneBookSIMNumberMaxLength;
				}
				else
				{
					if(ChkSendP.Checked)
					{
						TxtName.MaxLength = SharedLib.PhoneBookMEMNameMaxLength;
						TxtNumber.MaxLength = SharedLib.PhoneBookMEMNumberMaxLength;
					}
					else
					{
						TxtName.MaxLength = Math.Max(SharedLib.PhoneBookMEMNameMaxLength,SharedLib.PhoneBookSIMNameMaxLength);
						TxtNumber.MaxLength = Math.Max(SharedLib.PhoneBookMEMNumberMaxLength,SharedLib.PhoneBookSIMNumberMaxLength);
					}
				}
				
				//check text box
				if(TxtName.Text.Length > TxtName.MaxLength) TxtName.Text = TxtName.Text.Substring(0,TxtName.MaxLength);
				if(TxtNumber.Text.Length > TxtNumber.MaxLength) TxtNumber.Text = TxtNumber.Text.Substring(0,TxtNumber.MaxLength);
			}
		}
		
		public bool IsRemove
		{
			get
			{
				return ChkDel.Checked;
			}
		}
		
		private bool _RedColor = false;
		public bool RedColor
		{
			get
			{
				return _RedColor;
			}
			set
			{
				_RedColor = value;
				// Red text marks a row whose stored phonebook entry differs from the values it was
				// given, as set by IsValidateIndexSync.
				if(value == true)
				{
					TxtName.ForeColor = Color.Red;
					TxtNumber.ForeColor = Color.Red;
				}
				else
				{
					TxtName.ForeColor = SystemColors.WindowText;
					TxtNumber.ForeColor = SystemColors.WindowText;
				}
			}
		}
		
		private BookSyncEnum _From = BookSyncEnum.None;
		public BookSyncEnum From
		{
			get
			{
				return _From;
			}
			set
			{
				_From = value;
				// Only Live and Google sources get an icon; None, Phone and SIM clear it.
				switch(_From)
				{
					case BookSyncEnum.None:
					case BookSyncEnum.Phone:
					case BookSyncEnum.SIM:
						PctFrom.Image = null;
						break;
					
					case BookSyncEnum.Live:
						PctFrom.Image = Properties.Resources.live;
						break;
					
					case BookSyncEnum.Goolgle:
						PctFrom.Image = Properties.Resources.GOOGLE;
						break;
				}
			}
		}
		
		private string numberTypeField;
		public string NumberType
		{
			get
			{
				return numberTypeField;
			}
			set
			{
				numberTypeField = value;
			}
		}
		
		private string liveGoogleIDField;
		public string LiveGoogleID
		{
			get
			{
				return liveGoogleIDField;
			}
			set
			{
				liveGoogleIDField = value;
			}
		}
		
		private string phoneIDField;
		public string PhoneID
		{
			get
			{
				return phoneIDField;
			}
			set
			{
				phoneIDField = value;
			}
		}
		
		private string SIMIDField;
		public string SIMID
		{
			get
			{
				return SIMIDField;
			}
			set
			{
				SIMIDField = value;
			}
		}
		
		private bool _IsSync = true;
		public bool IsSync
		{
			get
			{
				return _IsSync;
			}
			set
			{
				_IsSync = value;
				// The icon and the label text from LanguageText both follow the flag.
				if(_IsSync)
				{
					PctSync.Image = Properties.Resources.On;
					LblSync.Text = LanguageText.ResourcesText.AliasSync;
				}
				else
				{
					PctSync.Image = Properties.Resources.Off;
					LblSync.Text = LanguageText.ResourcesText.AliasNotsync;
				}
			}
		}
		
		//Event
		private void BntCopy_Click(object sender, EventArgs e) 
		{
			//copy          || phone name may longer, so we need different textbox for live and google
			TxtName.Text = TxtLiveGoogleName.Text.Trim();
			// The external number is uppercased and stripped of spaces, hyphens, X and plus signs,
			// so "+1 555-0100 x7" becomes "155501007", keeping only characters TxtNumber_KeyPress
			// would accept.
			TxtNumber.Text = TxtLiveGoogleNumber.Text.ToUpper().Replace(" ","").Replace("-","").Replace("X","").Replace("+","").Trim();
			
			// A send box is offered only when the contact has no ID in that phonebook yet.
			if(this.PhoneID != "")
			{
				ChkSendP.Enabled = false;
			}
			else
			{
				ChkSendP.Enabled = true;
			}
			
			if(this.SIMID != "")
			{
				ChkSendS.Enabled = false;
			}
			else
			{
				ChkSendS.Enabled = true;
			}
			
			//check
			if(TxtName.Text.Length > TxtName.MaxLength)TxtName.Text = TxtName.Text.Substring(0,TxtName.MaxLength);
			if(TxtNumber.Text.Length > TxtNumber.MaxLength)TxtNumber.Text = TxtNumber.Text.Substring(0,TxtNumber.MaxLength);
		}
		
		/// <summary>
		/// Looks up each non-empty ID in SharedLib, the second argument selecting the SIM. A
		/// missing entry clears that ID, turns its send flag off and marks the row not synced. A
		/// stored entry whose name or number differs is loaded into the boxes, shown in red and
		/// marked not synced. Returns false if either case happened. When both IDs exist, the SIM
		/// lookup runs second, so its values end up in the boxes.
		/// </summary>
		public bool IsValidateIndexSync(string IndexP, string IndexS)
		{
			//deafult
			bool valid = true;
			
			PhoneBook p;
			if(IndexP != "")
			{
				p = SharedLib.FindPhoneByID(IndexP,false);
				if(p == null)
				{
					PhoneID = "";
					// The SendPhone setter turns the checkbox off and runs its handler; when
					// called from Load, IsLoad is still false, so no event is raised.
					SendPhone = false;
					IsSync = false;
					valid = false;
				}
				else
				{
					// The comparison uses the box text as it stands, while the stored values are
					// trimmed only when copied in.
					if(NameContact != p.Name || NumberContact != p.Number) 
					{
						TxtName.Text = p.Name.Trim();
						TxtName.Tag = "";
						TxtNumber.Text = p.Number.Trim();
						TxtNumber.Tag = "";
						IsSync = false;
						RedColor = true;
						valid = false;
					}
				}
			}
			
			if(IndexS != "")
			{
				p = SharedLib.FindPhoneByID(IndexS,true);
				if(p == null)
				{
					SIMID = "";
					SendSIM = false;
					IsSync = false;
					valid = false;
				}
				else
				{
					if(NameContact != p.Name || NumberContact != p.Number) 
					{
						TxtName.Text = p.Name.Trim();
						TxtName.Tag = "";
						TxtNumber.Text = p.Number.Trim();
						TxtNumber.Tag = "";
						IsSync = false;
						RedColor = true;
						valid = false;
					}
				}
			}
			
			//check can send
			if(PhoneID != "")
			{
				ChkSendP.Enabled = false;
			}
			else
			{
				// A send box is enabled only when there is no ID for that phonebook and both name
				// and number are non-blank.
				if((TxtName.Text.Trim() != "") && (TxtNumber.Text.Trim() != "")) ChkSendP.Enabled = true; 
				else ChkSendP.Enabled = false;
			}
			
			if(SIMID != "")
			{
				ChkSendS.Enabled = false;
			}
			else
			{
				if((TxtName.Text.Trim() != "") && (TxtNumber.Text.Trim() != "")) ChkSendS.Enabled = true; 
				else ChkSendS.Enabled = false;
			}
			
			//check err
			if(SIMID == "" && PhoneID == "" && IsSync) errorProviderName.SetError(this.TxtLiveGoogleName, LanguageText.ResourcesText.SyncNotPb);
			else errorProviderName.SetError(this.TxtLiveGoogleName, "");
			
			return valid;
		}
		
		/// <summary>
		/// Unlike the SendPhone setter, this handler also clears ChkDel when a send box is on. It
		/// then sets the limits the same way as the setter, cuts the text, and after Load raises
		/// the event with +1 or -1 for the phone and 0 for the SIM.
		/// </summary>
		private void ChkSendP_CheckedChanged(object sender, EventArgs e) 
		{
			//check not send phone
			if(ChkSendP.Checked || ChkSendS.Checked)
			{
				ChkDel.Checked = false;
				ChkDel.Enabled = false;
			}
			else
			{
				ChkDel.Enabled = true;
			}
			
			if(ChkSendP.Checked)
			{
				//editable
				TxtName.MaxLength = SharedLib.PhoneBookMEMNameMaxLength;
				TxtNumber.MaxLength = SharedLib.PhoneBookMEMNumberMaxLength;
			}
			else
			{
				if(ChkSendS.Checked)
				{
					TxtName.MaxLength = SharedLib.PhoneBookSIMNameMaxLength;
					TxtNumber.MaxLength = SharedLib.PhoneBookSIMNumberMaxLength;
				}
				else
				{
					TxtName.MaxLength = Math.Max(SharedLib.PhoneBookMEMNameMaxLength,SharedLib.PhoneBookSIMNameMaxLength);
					TxtNumber.MaxLength = Math.Max(SharedLib.PhoneBookMEMNumberMaxLength,SharedLib.PhoneBookSIMNumberMaxLength);
				}
			}
			
			//check text box
			if(TxtName.Text.Length > TxtName.MaxLength) TxtName.Text = TxtName.Text.Substring(0,TxtName.MaxLength);
			if(TxtNumber.Text.Length > TxtNumber.MaxLength) TxtNumber.Text = TxtNumber.Text.Substring(0,TxtNumber.MaxLength);
						
			//event send
			if(EventUCSyncPhonebook != null && IsLoad) EventUCSyncPhonebook(this,new UCSyncPhonebookEventArgs(ChkSendP.Checked?1:-1,0));
		}
		
		/// <summary>
		/// Mirrors ChkSendP_CheckedChanged with the SIM limits taking priority, and raises the
		/// event with the delta in the SIM position.
		/// </summary>
		private void ChkSendS_CheckedChanged(object sender, EventArgs e)  
		{
			//check not send phone
			if(ChkSendP.Checked || ChkSendS.Checked)
			{
				ChkDel.Checked = false;
				ChkDel.Enabled = false;
			}
			else
			{
				ChkDel.Enabled = true;
			}
			
			if(ChkSendS.Checked)
			{
				//editable
				TxtName.MaxLength = SharedLib.PhoneBookSIMNameMaxLength;
				TxtNumber.MaxLength = SharedLib.PhoneBookSIMNumberMaxLength;
			}
			else
			{
				if(ChkSendP.Checked)
				{
					TxtName.MaxLength = SharedLib.PhoneBookMEMNameMaxLength;
					TxtNumber.MaxLength = SharedLib.PhoneBookMEMNumberMaxLength;
				}
				else
				{
					TxtName.MaxLength = Math.Max(SharedLib.PhoneBookMEMNameMaxLength,SharedLib.PhoneBookSIMNameMaxLength);
					TxtNumber.MaxLength = Math.Max(SharedLib.PhoneBookMEMNumberMaxLength,SharedLib.PhoneBookSIMNumberMaxLength);
				}
			}
			
			//check text box
			if(TxtName.Text.Length > TxtName.MaxLength) TxtName.Text = TxtName.Text.Substring(0,TxtName.MaxLength);
			if(TxtNumber.Text.Length > TxtNumber.MaxLength) TxtNumber.Text = TxtNumber.Text.Substring(0,TxtNumber.MaxLength);
			
			//event send
			if(EventUCSyncPhonebook != null && IsLoad) EventUCSyncPhonebook(this,new UCSyncPhonebookEventArgs(0,ChkSendS.Checked?1:-1));	
		}
		
		/// <summary>
		/// Clearing the name turns off the send boxes for phonebooks the contact is not yet in,
		/// disables both boxes and restores the larger limits; any other text enables each box
		/// whose ID is empty.
		/// </summary>
		private void TxtName_TextChanged(object sender, EventArgs e) 
		{
			if(TxtName.Text == "")
			{
				//always    || nothing in textbox, so nothing to send
				if(PhoneID == "") ChkSendP.Checked = false;
				// Clearing Checked here runs the CheckedChanged handlers, which set their own
				// limits before the reset below replaces them.
				if(SIMID == "") ChkSendS.Checked = false;
				
				ChkSendS.Enabled = false;
				ChkSendP.Enabled = false;
				
				//always  || nothing in textbox, so al size is full now
				TxtName.MaxLength = Math.Max(SharedLib.PhoneBookMEMNameMaxLength,SharedLib.PhoneBookSIMNameMaxLength);
				TxtNumber.MaxLength = Math.Max(SharedLib.PhoneBookMEMNumberMaxLength,SharedLib.PhoneBookSIMNumberMaxLength);
			}
			else
			{
				if(PhoneID != "")
				{
					ChkSendP.Enabled = false;
				}
				else
				{
					ChkSendP.Enabled = true;
				}
				
				if(SIMID != "")
				{
					ChkSendS.Enabled = false;
				}
				else
				{
					ChkSendS.Enabled = true;
				}
			}
		}
		
		/// <summary>
		/// Same rules as TxtName_TextChanged, driven by the number box.
		/// </summary>
		private void TxtNumber_TextChanged(object sender, EventArgs e) 
		{
			if(TxtNumber.Text == "")
			{
				//always    || nothing in textbox, so nothing to send
				if(PhoneID == "") ChkSendP.Checked = false;
				if(SIMID == "") ChkSendS.Checked = false;

				ChkSendS.Enabled = false;
				ChkSendP.Enabled = false;
				
				//always  || nothing in textbox, so al size is full now
				TxtName.MaxLength = Math.Max(SharedLib.PhoneBookMEMNameMaxLength,SharedLib.PhoneBookSIMNameMaxLength);
				TxtNumber.MaxLength = Math.Max(SharedLib.PhoneBookMEMNumberMaxLength,SharedLib.PhoneBookSIMNumberMaxLength);
			}
			else
			{
				if(PhoneID != "")
				{
					ChkSendP.Enabled = false;
				}
				else
				{
					ChkSendP.Enabled = true;
				}
				
				if(SIMID != "")
				{
					ChkSendS.Enabled = false;
				}
				else
				{
					ChkSendS.Enabled = true;
				}
			}
		}
		
		/// <summary>
		/// Backspace (8), '#', '*' and the digits 0 to 9 (48 to 57) pass; every other character,
		/// including control keystrokes such as Ctrl+V, is discarded.
		/// </summary>
		private void TxtNumber_KeyPress(object sender, KeyPressEventArgs e)  
		{
			if(e.KeyChar == 8)
			{
				e.Handled = false;
			}
			else if(e.KeyChar == 35) //'#'
			{
				e.Handled = false;
			}
			else if(e.KeyChar == 42)  //'*'
			{
				e.Handled = false;
			}
			else if(e.KeyChar < 48 || e.KeyChar > 57)
			{
				e.Handled = true;
			}
		}
		
		private void TxtNumber_KeyUp(object sender, KeyEventArgs e) 
		{
			// Escape restores the baseline from Tag, cut to the current limit, which may have
			// shrunk since the value was set.
			if(e.KeyCode == Keys.Escape)
			{
				TxtNumber.Text = TxtNumber.Tag.ToString();
				if(TxtNumber.Text.Length > TxtNumber.MaxLength)TxtNumber.Text = TxtNumber.Text.Substring(0,TxtNumber.MaxLength);
			}
		}
		
		private void TxtName_KeyUp(object sender, KeyEventArgs e) 
		{
			if(e.KeyCode == Keys.Escape)
			{
				// Escape restores the baseline name; after IsValidateIndexSync has set Tag to "",
				// this empties the box.
				TxtName.Text = TxtName.Tag.ToString();
				if(TxtName.Text.Length > TxtName.MaxLength)TxtName.Text = TxtName.Text.Substring(0,TxtName.MaxLength);
			}
		}
		
		private void UCSyncPhonebook_Load(object sender, EventArgs e) 
		{
			//must load here because we call not show event at begin || Sim or Phone book maybe load after this
			IsValidateIndexSync(PhoneID,SIMID);
			
			//load size
			TxtName.MaxLength = Math.Max(SharedLib.PhoneBookMEMNameMaxLength,SharedLib.PhoneBookSIMNameMaxLength);
			TxtNumber.MaxLength = Math.Max(SharedLib.PhoneBookMEMNumberMaxLength,SharedLib.PhoneBookSIMNumberMaxLength);
			if(ChkSendP.Checked) //phone
			{
				TxtName.MaxLength = Math.Min(TxtName.MaxLength,SharedLib.PhoneBookMEMNameMaxLength);
				TxtNumber.MaxLength = Math.Min(TxtNumber.MaxLength,SharedLib.PhoneBookMEMNumberMaxLength);
			}
			if(ChkSendS.Checked)  //sim
			{
				TxtName.MaxLength = Math.Min(TxtName.MaxLength,SharedLib.PhoneBookSIMNameMaxLength);
				TxtNumber.MaxLength = Math.Min(TxtNumber.MaxLength,SharedLib.PhoneBookSIMNumberMaxLength);
			}
			
			//start event
			IsLoad = true;
		}
		
	}
}
