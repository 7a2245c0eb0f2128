/*
 * Models group address entries: GroupAddress keeps a raw numeric address and a formatted form of
 * it, which is recomputed whenever the raw value or the display style changes. It also holds a
 * GAFlags object and a list of COInstanceRef objects. GAFlags packs five boolean flags into one
 * byte. It can be built from a letter string such as "CWTU", rendered back as letters or dashes,
 * and turned into a numeric code. FixName derives a name that contains only letters, digits and
 * underscores. COInstanceRef is a plain holder that links an instance id and its DPT to a group
 * address id.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Ets2Plc
{
	public class GAFlags
	{
		/// <summary>
		/// Bit field holding one bit per flag; the bit positions come from the GAF constants.
		/// </summary>
		private byte _flags;

		/// <summary>
		/// Defaults to C, W, T and U set with R clear, so ToString gives "C-WTU".
		/// </summary>
		public GAFlags()
		{
			_flags = 0;
			Communication = true;
			Read = false;
			Write = true;
			Transmission = true;
			Update = true;
		}
		public GAFlags(string flags)
		{
			setFlags(flags);
		}
		private bool fget(int num)
		{
			// Tests bit num; for example, num 2 with _flags 0x05 gives true.
			return (_flags & (1 << num)) != 0;
		}
		private void fset(bool v, int num)
		{
			// Positions outside 0..7 are ignored, so a bad index leaves the byte unchanged.
			if (num < 0 || num > 7) return;
			if (v)
			{
				_flags = (byte)(_flags | (1 << num));
			}
			else
			{
				_flags = (byte)(_flags & ~(1 << num));
			}
		}
		
		public bool Communication {
			get { return fget(GAF.C); }
			set { fset(value, GAF.C); }
		}
		
		public bool Read {
			get { return fget(GAF.R); }
			set { fset(value, GAF.R); }
		}
		
		public bool Write {
			get { return fget(GAF.W); }
			set { fset(value, GAF.W); }
		}
		
		public bool Transmission {
			get { return fget(GAF.T); }
			set { fset(value, GAF.T); }
		}
		
		public bool Update {
			get { return fget(GAF.U); }
			set { fset(value, GAF.U); }
		}
		public bool getFlag(int num)
		{
			return fget(num);
		}
		public GAFlags setFlag(int num, bool v)
		{
			// The byte cast wraps negative numbers to values above 7, and fset then ignores them.
			fset(v, (byte)num);
			return this;
		}
		
		public GAFlags setFlags(string flags)
		{
			// Clears every flag first, so any letter missing from the string ends up false.
			_flags = 0;
			// Letters are matched without regard to case, and characters that match no case are
			// skipped.
			char[] letters = flags.ToUpper().ToCharArray();
			for(int i=0; i < letters.Length; i++)
			{
				switch (letters[i]) {
					case 'C':
						Communication = true;
						break;
					case 'R':
						Read = true;
						break;
					case 'W':
						Write = true;
						break;
					case 'T':
						Transmission = true;
						break;
					case 'U':
						Update = true;
						break;
					case 'S': // Unsupported
						break;
					case 'V': // Unsupported
						break;
				}
			}
			return this;
		}
		
		override public string ToString()
		{
			string s = (Communication ? "C" : "-");
			s += (Read ? "R" : "-");
			s += (Write ? "W" : "-");
			s += (Transmission ? "T" : "-");
			s += (Update ? "U" : "-");
			return s;
		}
		
		public int ToCode()
		{
			// Reads bits 0–4 in the order C, R, W, T, U and moves each one to its code position.
			// The two low bits are always set; for the default flags the result is 4+16+64+128+3 =
			// 215.
			int flagsOrig = _flags & 0x1f;
			int flagsACG = 0, rsrv = 3;
			if ((flagsOrig & 0x1) != 0)
				flagsACG |= 0x04;  // C
			if ((flagsOrig & 0x2) != 0)
				flagsACG |= 0x08;  // R
			if ((flagsOrig & 0x4) != 0)
				flagsACG |= 0x10;  // W
			if ((flagsOrig & 0x8) != 0)
				flagsACG |= 0x40;  // T
			if ((flagsOrig & 0x10) != 0)
				flagsACG |= 0x80;  // U
			flagsACG |= rsrv;

			return flagsACG;
		}
	}
  
	/// <summary>
	/// Group Address with properties and list of instances
	/// </summary>
	public class GroupAddress
	{
		public string Id {get; set;}
		public string Name {get; set;}
		public string UserDefName {get; set;}
		public string Dpt {get; set;}
		public string Size {get; set;}
		public string ProjectName {get; set;}
		public GAFlags Flags {get; set;}
		public List<COInstanceRef> GAInstances {get; set;}
		public int GroupAddressStyle
		{
			get { return _GAStyle; }
			set
			{
				// Styles outside 1..3 are ignored; the previous style and formatted address are
				// kept.
				if (value < 1 || value > 3) return;
				_GAStyle = value;
				FmtAddress = ConvertAddress(RawAddress, _GAStyle);
			}
		}
		public string FmtAddress { get; private set; }
		public string RawAddress
		{
			get { return _rawAddr; }
			set
			{
				_rawAddr = value;
				FmtAddress = ConvertAddress(RawAddress, _GAStyle);
			}
		}
		private int _GAStyle;
		private string _rawAddr;
		
		public GroupAddress(string id, string name, string rawaddr, int style = 3)
		{
			Id = id;
			Name = name;
			// The backing field must be set before GroupAddressStyle, because the style setter
			// computes FmtAddress from RawAddress. If the style is invalid, FmtAddress stays null.
			_rawAddr = rawaddr;
			Flags = new GAFlags();
			GAInstances = new List<COInstanceRef>();
			GroupAddressStyle = style;
			UserDefName = FixName(Name + "_" + FmtAddress);
		}
		
		public static string FixName(string nameAddress)
		{
			int n; // just a junk for TryParse()
			char last, c = ' ';
			StringBuilder s = new StringBuilder();
			// name starts with a digit?, then reserve a space for underscore.
			if (int.TryParse(nameAddress.Substring(0, 1), out n))
			{
				s.Append(c = '_');
			}
			foreach (char ch in nameAddress)
			{
				// Every character that is not a letter or digit becomes '_'; for example, "Light
				// 1" becomes "Light_1".
				last = char.IsLetterOrDigit(ch) ? ch : '_';
				if (last != '_' || last != c) s.Append(c=last);
			}
			return s.ToString();
		}
		
		public static string ConvertAddress(string adr, int style) {
			int n;
			string r = string.Empty;
			
			if (string.IsNullOrEmpty(adr)) return string.Empty;
			// Throws if adr is not an integer string.
			n = int.Parse(adr);
			switch (style) {
				case 1:
					r = adr;
					break;
				case 2: 
					r = (((n & 0xf800) >> 11) & 0x1f) + "/" + (n & 0x7ff);
					break;
				case 3:
					// Splits the address into 5/3/8 bits. For example, 2305 (0x901) gives "1/1/1",
					// and style 2 gives the 5/11 split "1/257".
					r = (((n & 0xf800) >> 11) & 0x1f) + "/" + (((n & 0x700) >> 8) & 0x07) + "/" + (n & 0xff);
					break;
				default:
					r = adr;
					break;
			}
			return r;
		}
	}
  
  /// <summary>
  /// Instances holder entity, there is only one uniq GA.
  /// so there is exists a list of instances from which one can traverse to its GA
  /// </summary>
  public class COInstanceRef
  {
  	public string RefId { get; set; }
  	public string Dpt { get; set; }
  	public string GaRefId { get; set; }

  	public COInstanceRef(string refId, string dpt, string gaRefId)
  	{
  		RefId = refId;
  		Dpt = dpt;
  		GaRefId = gaRefId;
  	}
  }
}
