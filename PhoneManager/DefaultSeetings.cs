/*
 * Holds one object of user and device settings: sign-in details for two online accounts, three
 * named phone entries, timeouts, polling intervals, page sizes, character sets, storage codes and
 * formatting values. Every property is a plain get/set over its own private field, with no checks,
 * so any value is accepted. The constructor alone gives each value its starting default, and the
 * class is marked serializable so the whole object can be saved and restored as one unit.
 */
using System;

namespace PhoneManager
{
	/// <summary>
	/// Serialization that honors this attribute stores the private fields, not the properties. Such
	/// a restore does not run the constructor, so the defaults below apply only to newly created
	/// objects. The class has no access modifier, so it is internal to this assembly.
	/// </summary>
	[Serializable()]
	class DefaultSeetings
	{
		/// <summary>
		/// Each account has four members: a user name, a password and two flags. Nothing in this
		/// class links a flag to its value, so any clearing or skipping of stored values has to be
		/// done by the caller.
		/// </summary>
		string _liveUser;
		public string LiveUser { get { return _liveUser; }set { _liveUser = value; } }
		bool _liveSaveUser;
		public bool LiveSaveUser { get { return _liveSaveUser; }set { _liveSaveUser = value; } }
		bool _liveSavePwd;
		public bool LiveSavePwd { get { return _liveSavePwd; }set { _liveSavePwd = value; } }
		string _livePwd;
		public string LivePwd { get { return _livePwd; }set { _livePwd = value; } }
		string _googleUser;
		public string GoogleUser { get { return _googleUser; }set { _googleUser = value; } }
		bool _googleSaveUser;
		public bool GoogleSaveUser { get { return _googleSaveUser; }set { _googleSaveUser = value; } }
		bool _googleSavePwd;
		public bool GoogleSavePwd { get { return _googleSavePwd; }set { _googleSavePwd = value; } }
		string _googlePwd;
		public string GooglePwd { get { return _googlePwd; }set { _googlePwd = value; } }
		/// <summary>
		/// One shared value plus three numbered name/number pairs.
		/// </summary>
		string _phoneMDDD;
		public string PhoneMDDD { get { return _phoneMDDD; }set { _phoneMDDD = value; } }
		string _phoneM3Number;
		public string PhoneM3Number { get { return _phoneM3Number; }set { _phoneM3Number = value; } }
		string _phoneM3Name;
		public string PhoneM3Name { get { return _phoneM3Name; }set { _phoneM3Name = value; } }
		string _phoneM2Number;
		public string PhoneM2Number { get { return _phoneM2Number; }set { _phoneM2Number = value; } }
		string _phoneM2Name;
		public string PhoneM2Name { get { return _phoneM2Name; }set { _phoneM2Name = value; } }
		string _phoneM1Number;
		public string PhoneM1Number { get { return _phoneM1Number; }set { _phoneM1Number = value; } }
		string _phoneM1Name;
		public string PhoneM1Name { get { return _phoneM1Name; }set { _phoneM1Name = value; } }
		/// <summary>
		/// The three timeout integers carry no unit here; the constructor starts them at 8000 for
		/// opening and 5000 each for writing and reading.
		/// </summary>
		bool _autoDetect;
		public bool AutoDetect { get { return _autoDetect; }set { _autoDetect = value; } }
		int _openTimeOut;
		public int OpenTimeOut { get { return _openTimeOut; }set { _openTimeOut = value; } }
		int _writeTimeOut;
		public int WriteTimeOut { get { return _writeTimeOut; }set { _writeTimeOut = value; } }
		int _readTimeOut;
		public int ReadTimeOut { get { return _readTimeOut; }set { _readTimeOut = value; } }
		/// <summary>
		/// These are polling intervals. Their defaults range from 5 for the modem to 3600 for each
		/// online account.
		/// </summary>
		int _poollingGoogle;
		public int PoollingGoogle { get { return _poollingGoogle; }set { _poollingGoogle = value; } }
		int _poollingLive;
		public int PoollingLive { get { return _poollingLive; }set { _poollingLive = value; } }
		int _poollingModem;
		public int PoollingModem { get { return _poollingModem; }set { _poollingModem = value; } }
		int _poollingSMS;
		public int PoollingSMS { get { return _poollingSMS; }set { _poollingSMS = value; } }
		/// <summary>
		/// These page sizes both start at 15.
		/// </summary>
		int _pageItemsPhonebook;
		public int PageItemsPhonebook { get { return _pageItemsPhonebook; }set { _pageItemsPhonebook = value; } }
		int _pageItemsSync;
		public int PageItemsSync { get { return _pageItemsSync; }set { _pageItemsSync = value; } }
		/// <summary>
		/// The battery level starts at 0.
		/// </summary>
		int _batteryLevel;
		public int BatteryLevel { get { return _batteryLevel; }set { _batteryLevel = value; } }
		/// <summary>
		/// These text codes are stored exactly as given and are not checked against any list.
		/// </summary>
		string _charSetSMS;
		public string CharSetSMS { get { return _charSetSMS; }set { _charSetSMS = value; } }
		string _smsReadDelete;
		public string SMSReadDelete { get { return _smsReadDelete; }set { _smsReadDelete = value; } }
		string _smsWriteSend;
		public string SMSWriteSend { get { return _smsWriteSend; }set { _smsWriteSend = value; } }
		string _smsReceiver;
		public string SMSReceiver { get { return _smsReceiver; }set { _smsReceiver = value; } }
		string _charSetPhonebook;
		public string CharSetPhonebook { get { return _charSetPhonebook; }set { _charSetPhonebook = value; } }
		string _callCodeOper;
		public string CallCodeOper { get { return _callCodeOper; }set { _callCodeOper = value; } }
		string _dateFormat;
		public string DateFormat { get { return _dateFormat; }set { _dateFormat = value; } }
		int _delayCmd;
		public int DelayCmd { get { return _delayCmd; }set { _delayCmd = value; } }
		int _stdLenPhone;
		public int StdLenPhone { get { return _stdLenPhone; }set { _stdLenPhone = value; } }
		int _stdLenDDD;
		public int StdLenDDD { get { return _stdLenDDD; }set { _stdLenDDD = value; } }

		/// <summary>
		/// Assigns every member through its property, so a new object has no null strings and no
		/// unset flags left over from the field defaults.
		/// </summary>
		public DefaultSeetings()
		{
			AutoDetect = true;
			OpenTimeOut = 8000;
			WriteTimeOut = 5000;
			ReadTimeOut = 5000;
			PoollingGoogle = 3600;
			PoollingLive = 3600;
			PoollingModem = 5;
			PoollingSMS = 300;
			PageItemsPhonebook = 15;
			PageItemsSync = 15;
			BatteryLevel = 0;
			CharSetSMS = "GSM";
			SMSReadDelete = "SM";
			SMSWriteSend = "SM";
			SMSReceiver = "SM";
			CharSetPhonebook = "GSM";
			// Both the operator call code and the date format are stored only as pattern text.
			CallCodeOper = "0XX";
			DateFormat = "MM/DD/YYYY";
			// The command delay starts at 70, and the standard lengths start at 8 and 2.
			DelayCmd = 70;
			StdLenPhone = 8;
			StdLenDDD = 2;
			// The phone and account text fields start as empty strings rather than null, so
			// callers can read and compare them without null checks.
			PhoneMDDD = "";
			PhoneM3Number = "";
			PhoneM3Name = "";
			PhoneM2Number = "";
			PhoneM2Name = "";
			PhoneM1Number = "";
			PhoneM1Name = "";
			LiveUser = "";
			// By default user names are marked to be kept and passwords are not.
			LiveSaveUser = true;
			LiveSavePwd = false;
			LivePwd = "";
			GoogleUser = "";
			GoogleSaveUser = true;
			GoogleSavePwd = false;
			GooglePwd = "";
		}
	}
}
