/*
 * Wraps Sentinel HASP license checks: most members open a Hasp session for one feature, log in
 * with VendorCode and the scope from GetScope, and dispose the session in a using block before
 * returning. Most of them write the library status into the shared m_lastStatus, so LastStatus
 * reports only the most recent call. Most checks catch every exception and turn it into a failed
 * status or a default value. Some read fixed ranges of the key's read-only memory, laid out by the
 * RO_* offset and length pairs, to get a user name, an offline flag and a maintenance date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using Aladdin.HASP;
using Aladdin.HASP.Envelope;


[EnvelopeMethodProtectionAttributes(Protect = true, FeatureId = 0, Encrypt = true, CodeObfuscation = false, Frequency = EnvelopeMethodProtectionFrequency.Low)]
internal class SentinelHLLicense
{
	/// <summary>
	/// Static, so the user name read by one instance is reused by all instances. An empty value
	/// means it has not been read yet, so a failed read is tried again on the next access.
	/// </summary>
	private static string m_UserNameCache = "";
	/// <summary>
	/// Written by nearly every check before it returns. Callers must read LastStatus right after
	/// the call they care about, because the next check overwrites it.
	/// </summary>
	private HaspStatus   m_lastStatus;

	[EnvelopeMethodProtectionAttributes(Protect = true, FeatureId = 0, Encrypt = true, CodeObfuscation = true, Frequency = EnvelopeMethodProtectionFrequency.Normal)]
	private string VendorCode {
		get {
			// xx only has to be non-empty so that the conditional below always calls y.
			var xx = new StringBuilder("xx12=9r3op");
			Func<StringBuilder, StringBuilder> y = (sb) => {
				int x = 3; int f = x + 2; var v = new StringBuilder();
				v.Append("VENDOR_CODE_PLACEHOLDER"); xx.Append("VENDOR_CODE_PLACEHOLDER");
				v.Append("x12c33yy7=");
				// x * 3 + 1 and f + 5 are both 10, so this removes the 10-character suffix
				// appended just above. The result is exactly the first appended text.
				return v.Remove(v.Length - (f + 5), x * 3 + 1);
			};


			return xx.Length > 0 ? y(new StringBuilder()).ToString() : "oo31-gfhjk";
		}
	}

	public int FeatureNr_ITR_INFO		{ get { return 100; } }
	public int FeatureNr_ITR_MINI		{ get { return 101; } }
	public int FeatureNr_ITR_MIDI		{ get { return 102; } }
	public int FeatureNr_ITR_MAXI		{ get { return 103; } }
	public int FeatureNr_ITR_RASTER_MAXI { get { return 105; } }
	public int FeatureNr_ITR_TERO		{ get { return 108; } }
	public int FeatureNr_ITR_HKSZ		{ get { return 109; } }

	public int FeatureNr_Play {
		get {
			int x = 10, f = x + 10;
			// The result depends only on this constant array, so every call returns the same
			// feature number. Changing any element changes which feature Connect, MaintenanceDate,
			// CreateC2V and ForceInternet log in to.
			foreach (var v in new int[] { 33, 21, 1, 0, 10, 13, 13 }) {
				x = v + 2;
				f--;
			}
			return x - f + 2;
		}
	}

	public int FeatureNr_TransformationEnabled {
		get {
			int x = 10, f = x + 11;
			foreach (var v in new int[] { 79, 35, 1, 0, 19, 11, 21 }) {
				// The loop stops at the first even element, which decides x. Only the odd elements
				// before it move f, so reordering the array changes the result.
				if (v % 2 == 0) {
					x += v;
					break;
				}
				x = v + 2;
				f--;
			}
			return x - f + 20;
		}
	}

	public int FeatureNr_ClassificationEnabled {
		get {
			// The loop below visits 101 to 155: 28 odd values add 7 each (196) and 27 even values
			// add 3 each (81), so x grows by 277. The same values lower f by 27 * 5 + 28 * 4 =
			// 247. The result is therefore TransformationEnabled plus Play minus 3.
			int x = FeatureNr_TransformationEnabled, f = FeatureNr_Play;
			foreach (var v in Enumerable.Range(101, 55)) {
				x += v % 2 == 0 ? 3 : 7;
				f -= v % 2 == 0 ? 5 : 4;
			}
			return x + f - 33;
		}
	}

	/// <summary>
	/// Read-only memory layout: a 20-byte user name at offset 0, a 1-byte offline flag at offset
	/// 20, and an 8-byte date at offset 21. The ranges follow each other without gaps.
	/// </summary>
	private Tuple<int, int> RO_UserName_OffsetLength       { get { return new Tuple<int, int>(0,  20); } }
	private Tuple<int, int> RO_OfflineMode_OffsetLength    { get { return new Tuple<int, int>(20,  1); } }
	private Tuple<int, int> RO_MaintenanceDate_OffsetLength{ get { return new Tuple<int, int>(21, 8); } }

	/// <summary>
	/// LocalScope limits the search to the license manager on this machine. DefaultScope accepts
	/// any key of type HASP-HL.
	/// </summary>
	private string LocalScope{ get { return "<?xml version=\"1.0\" encoding=\"UTF-8\" ?> <haspscope>    "
											+ "<license_manager hostname =\"localhost\" /> </haspscope>"; } }
	private string DefaultScope{ get { return "<?xml version=\"1.0\" encoding=\"UTF-8\" ?> <haspscope> <hasp type=\"HASP-HL\" />"
												+ "</haspscope> "; } }

	private string GetScope()
	{
		return DefaultScope;
	}

	internal SentinelHLLicense() {
		m_lastStatus = HaspStatus.StatusOk;
	}

	/// <summary>
	/// Exposes the raw numeric value of the last HaspStatus, so zero-based comparisons by callers
	/// depend on the library's enum values.
	/// </summary>
	private uint LastStatus { get { return ((uint)m_lastStatus); } }

	[EnvelopeMethodProtectionAttributes(Protect = true, FeatureId = 0, Encrypt = true, CodeObfuscation = true, Frequency = EnvelopeMethodProtectionFrequency.Normal)]
	private bool IsConnected {
		get {
			// Preset to a failure, so a path that never reaches Login still reports false.
			m_lastStatus = HaspStatus.InternalError;
			try
			{
				using (Hasp hasp = new Hasp(HaspFeature.Default))
				{
					m_lastStatus = hasp.Login(VendorCode, GetScope());
				}
			}
			catch (Exception) {
				m_lastStatus = HaspStatus.InternalError;
			}
			return m_lastStatus == HaspStatus.StatusOk;
		}
	}

	#region Methods

	[EnvelopeMethodProtectionAttributes(Protect = true, FeatureId = 0, Encrypt = true, CodeObfuscation = true, Frequency = EnvelopeMethodProtectionFrequency.Normal)]
	public bool Connect()
	{
		m_lastStatus = HaspStatus.InternalError;
		try
		{
			using (Hasp hasp = new Hasp(HaspFeature.FromFeature(FeatureNr_Play))) // Play
			{
				string mCode = VendorCode; // force envelope
				m_lastStatus = hasp.Login(VendorCode, GetScope());
			}
			
			// Falls back to feature 0 only when the Play feature login fails. m_lastStatus then
			// holds the fallback's result, not the first one.
			if (m_lastStatus != HaspStatus.StatusOk) {
				using (Hasp hasp = new Hasp(new HaspFeature(0)))
				{
					string mCode = VendorCode; // force envelope
					m_lastStatus = hasp.Login(VendorCode, GetScope());
				}
			}
		}
		catch (Exception) {
			m_lastStatus = HaspStatus.InternalError;
		}
		return m_lastStatus == HaspStatus.StatusOk;
	}

	private bool Connect(bool enableLocal, bool enableNetwork, int networkRetryCount, string configFile)
	{
		// Returns false when both channels are disabled. Otherwise it behaves exactly like
		// Connect().
		if (!(enableLocal || enableNetwork))
			return false;
		return Connect();
	}

	private bool Test()
	{
		m_lastStatus = HaspStatus.InternalError;
		try
		{
			using (Hasp hasp = new Hasp(HaspFeature.Default))
			{
				m_lastStatus = hasp.Login(VendorCode, GetScope());
				if (m_lastStatus == HaspStatus.StatusOk) {
					Random r = new Random((int)(DateTime.Now.Ticks % int.MaxValue));
					// Next's upper bound is exclusive, so 11 to 32 random bytes are tested.
					int testLength = r.Next(11, 33);
					var data    = new byte[testLength];
					var readdat = new byte[testLength];
					r.NextBytes(data);
					HaspFile  ef = hasp.GetFile(HaspFileId.ReadWrite);
					// No FilePos is set, so the random bytes overwrite read-write memory at the
					// file's starting position. Any content stored there is lost.
					m_lastStatus = ef.Write(data, 0, data.Length);
					if (m_lastStatus == HaspStatus.StatusOk) {
						m_lastStatus = ef.Read(readdat, 0, testLength);
						if (m_lastStatus == HaspStatus.StatusOk) {
							foreach (int i in Enumerable.Range(0, testLength)) {
								// One differing byte is enough to report DeviceError. The loop
								// keeps going, but the result cannot change.
								if (readdat[i] != data[i]) {m_lastStatus = HaspStatus.DeviceError;}
							}
						}
					}
				}
			}
		}
		catch (Exception) {
			m_lastStatus = HaspStatus.InternalError;
		}
		return m_lastStatus == HaspStatus.StatusOk;
	}

	[EnvelopeMethodProtectionAttributes(Protect = true, FeatureId = 0, Encrypt = true, CodeObfuscation = true, Frequency = EnvelopeMethodProtectionFrequency.Normal)]
	public bool TestFeature(int HaspFeatureNr)
	{
		m_lastStatus = HaspStatus.InternalError;
		try
		{
			using (Hasp hasp = new Hasp(HaspFeature.FromFeature(HaspFeatureNr)))
			{
				m_lastStatus = hasp.Login(VendorCode, GetScope());
				// Only logs in and releases the session; nothing is read from the key.
				if (m_lastStatus == HaspStatus.StatusOk)
					return true;
			}
		}
		catch (Exception) {
			m_lastStatus = HaspStatus.InternalError;
		}
		return m_lastStatus == HaspStatus.StatusOk;
	}

	[EnvelopeMethodProtectionAttributes(Protect = true, FeatureId = 0, Encrypt = true, CodeObfuscation = true, Frequency = EnvelopeMethodProtectionFrequency.Normal)]
	private string UserName {
		get {
			if (m_UserNameCache == "") {
				try
				{
					using (Hasp hasp = new Hasp(new HaspFeature(0)))
					{
						m_lastStatus = hasp.Login(VendorCode, GetScope());
						if (m_lastStatus == HaspStatus.StatusOk)
						{
							HaspFile   hf = hasp.GetFile(HaspFileId.ReadOnly);
							if (hf.IsLoggedIn()) {
								hf.FilePos   = RO_UserName_OffsetLength.Item1;
								byte[] buffer = new byte[RO_UserName_OffsetLength.Item2];
								m_lastStatus  = hf.Read(buffer, 0, RO_UserName_OffsetLength.Item2);
								if (m_lastStatus == HaspStatus.StatusOk) {
									// Keeps the bytes before the first backslash. If there is
									// none, all 20 bytes are decoded, including any zero padding.
									m_UserNameCache = Encoding.ASCII.GetString(buffer.TakeWhile(b => {return (b!='\\');}).ToArray());
								}
							}
						}
					}
				}
				catch (Exception) {
					m_UserNameCache = String.Empty;
				}
			}
			return m_UserNameCache;
		}
	}

	[EnvelopeMethodProtectionAttributes(Protect = true, FeatureId = 0, Encrypt = true, CodeObfuscation = true, Frequency = EnvelopeMethodProtectionFrequency.Normal)]
	private DateTime MaintenanceDate {
		get {
			Console.WriteLine(DateTime.Now.ToString() + "MaintenanceDate()", -2);
			// Fixed fallback date, returned when login, read or parsing fails.
			DateTime MaintenanceDate = new DateTime(2000, 1, 1);
			try
			{
				using (Hasp hasp = new Hasp(HaspFeature.FromFeature(FeatureNr_Play)))
				{
					m_lastStatus = hasp.Login(VendorCode, GetScope());
					if (m_lastStatus == HaspStatus.StatusOk)
					{
						HaspFile   hf = hasp.GetFile(HaspFileId.ReadOnly);
						if (hf.IsLoggedIn()) {
							hf.FilePos   = RO_MaintenanceDate_OffsetLength.Item1;
							byte[] buffer = new byte[RO_MaintenanceDate_OffsetLength.Item2];
							m_lastStatus  = hf.Read(buffer, 0, RO_MaintenanceDate_OffsetLength.Item2);
							if (m_lastStatus == HaspStatus.StatusOk) {
								string strDate = Encoding.ASCII.GetString(buffer.Take(buffer.Length).ToArray());
								int iDatYear, iDatMonth, iDatDay;
								// Expects eight ASCII digits laid out as YYYYMMDD. Digits that
								// parse but form no valid date make the DateTime constructor
								// throw, and the catch below restores the fallback.
								if (strDate.Length == RO_MaintenanceDate_OffsetLength.Item2 && int.TryParse(strDate.Substring(0, 4), out iDatYear) && int.TryParse(strDate.Substring(4, 2), out iDatMonth) && int.TryParse(strDate.Substring(6, 2), out iDatDay)) {
									MaintenanceDate = new DateTime(iDatYear, iDatMonth, iDatDay);
								}
							}
						}
					}
				}
			}
			catch (Exception) {
				MaintenanceDate = new DateTime(2000, 1, 1);
			}
			return MaintenanceDate;
		}
	}

	[EnvelopeMethodProtectionAttributes(Protect = true, FeatureId = 0, Encrypt = true, CodeObfuscation = true, Frequency = EnvelopeMethodProtectionFrequency.Normal)]
	private byte[] CreateC2V()
	{
		Console.WriteLine(DateTime.Now.ToString() + "CreateC2V()", -2);
		byte[] arrRet = null;
		try {
			using (Hasp hasp = new Hasp(HaspFeature.FromFeature(FeatureNr_Play)))
			{
				m_lastStatus = hasp.Login(VendorCode, GetScope());
				// A failed login is turned into an exception that the catch below maps to a null
				// result.
				if(m_lastStatus != HaspStatus.StatusOk) {
					throw new Exception(m_lastStatus.ToString());
				}
				
				if (m_lastStatus == HaspStatus.StatusOk)
				{
					string strErr = "";	// clear info
					// strErr is passed by ref and is overwritten by each GetSessionInfo call.
					hasp.GetSessionInfo(Hasp.KeyInfo, ref strErr);	// get HASP version
					// Returns null when the key-info XML does not report a USB key type.
					if (strErr.Contains("<type>USB</type>") == false) {	// hasp attribute not found
						return null;
					}
					hasp.GetSessionInfo(Hasp.UpdateInfo, ref strErr); // get c2v
					// The update-info text, converted to UTF-8 bytes, is the data returned to the
					// caller.
					arrRet = Encoding.UTF8.GetBytes(strErr);
					return arrRet;
				}
			}
		}
		catch (Exception) {
			arrRet = null;
		}
		return arrRet;
	}

	private void UpdateV2C(byte[] v2c)
	{
		string v2cstr = Encoding.UTF8.GetString(v2c);
		string errResponse = "";
		// Applies the update text to the key; the response text is not inspected.
		Hasp.Update(v2cstr, ref errResponse);
	}

	private bool TransformationEnabled {
		get {
			Console.WriteLine(DateTime.Now.ToString() + "TransformationEnabled()", -2);
			try
			{
				using (Hasp hasp = new Hasp(HaspFeature.FromFeature(203))) // 203
				{
					m_lastStatus = hasp.Login(VendorCode, GetScope());
				}
				// Feature 5 is tried only if feature 203 fails. Either one succeeding is enough.
				if (m_lastStatus != HaspStatus.StatusOk) {
					using (Hasp hasp = new Hasp(HaspFeature.FromFeature(5))) // 5
					{
						m_lastStatus = hasp.Login(VendorCode, GetScope());
					}
				}
			}
			catch (Exception) {
				m_lastStatus = HaspStatus.InternalError;
			}
			return m_lastStatus == HaspStatus.StatusOk;
		}
	}

	private bool ForceInternet {
		get {
			bool forceInternet = true;
			try
			{
				Console.WriteLine(DateTime.Now.ToString() + "ForceInternet()", -2);
				using (Hasp hasp = new Hasp(HaspFeature.FromFeature(FeatureNr_Play)))
				{
					m_lastStatus = hasp.Login(VendorCode, GetScope());
					if (m_lastStatus == HaspStatus.StatusOk)
					{
						HaspFile   hf = hasp.GetFile(HaspFileId.ReadOnly);
						if (hf.IsLoggedIn()) {
							hf.FilePos   = RO_OfflineMode_OffsetLength.Item1;
							byte[] buffer = new byte[RO_OfflineMode_OffsetLength.Item2];
							m_lastStatus  = hf.Read(buffer, 0, RO_OfflineMode_OffsetLength.Item2);
							if (m_lastStatus == HaspStatus.StatusOk) {
								// Only the byte 'x' turns the flag off. Any other byte, and every
								// failure path, gives true.
								forceInternet = buffer[0] != 'x';
							}
						}
					}
				}
			}
			catch (Exception) {
				forceInternet = true;
			}
			return forceInternet;
		}
	}

	private bool ClassificationEnabled {
		get {
			Console.WriteLine(DateTime.Now.ToString() + "ClassificationEnabled()", -2);
			m_lastStatus = HaspStatus.InternalError;
			try
			{
				// The feature number comes from the FeatureNr_ClassificationEnabled getter's
				// derived value.
				using (Hasp hasp = new Hasp(HaspFeature.FromFeature(FeatureNr_ClassificationEnabled)))
				{
					m_lastStatus = hasp.Login(VendorCode, GetScope());
				}
			}
			catch (Exception) {
				m_lastStatus = HaspStatus.InternalError;
			}
			return m_lastStatus == HaspStatus.StatusOk;
		}
	}

	private int LicenceSnr {
		get {
			int iDefSn = -1;
			int iRetSn = iDefSn;
			try {
				string strReq = "<?xml version=\"1.0\" encoding=\"UTF-8\" ?>"
									+ "<haspformat root=\"hasp_info\">"
									+ "    <hasp>"
									+ "        <attribute name=\"id\" />"
									+ "        <attribute name=\"type\" />"
									+ "        <feature>"
									+ "            <attribute name=\"id\" />"
									+ "        </feature>"
									+ "    </hasp>"
									+ "</haspformat>";
				string strRet = null;
				// The static GetInfo call needs no session. It queries every key in the scope and
				// returns XML in the requested format.
				m_lastStatus = Hasp.GetInfo(GetScope(), strReq, VendorCode, ref strRet);
				if (m_lastStatus == HaspStatus.StatusOk) {
					XmlDocument doc = new XmlDocument();
					doc.LoadXml(strRet);

					XmlNodeList nl = doc.GetElementsByTagName("hasp");
					// Only the first hasp element is used. If its id is missing, iRetSn keeps -1.
					// If the id does not parse, TryParse leaves 0, which is reset to -1 here.
					if (nl != null && nl.Count > 0 && nl[0].Attributes != null && nl[0].Attributes["id"] != null && (!int.TryParse(nl[0].Attributes["id"].Value, out iRetSn)) ) {
						iRetSn = iDefSn;
					}
				}
			}
			catch (Exception) {
				iRetSn = iDefSn;
			}
			return iRetSn;
		}
	}

	private List<int> LicenceSnrList {
		get {
			int iDefSn = -1;
			List<int> lSn = new List<int>() {iDefSn};
			try {
				string strReq = "<?xml version=\"1.0\" encoding=\"UTF-8\" ?>"
									+ "<haspformat root=\"hasp_info\">"
									+ "    <hasp>"
									+ "        <attribute name=\"id\" />"
									+ "        <attribute name=\"type\" />"
									+ "        <feature>"
									+ "            <attribute name=\"id\" />"
									+ "        </feature>"
									+ "    </hasp>"
									+ "</haspformat>";
				string strRet = null;
				m_lastStatus = Hasp.GetInfo(GetScope(), strReq, VendorCode, ref strRet);
				if (m_lastStatus == HaspStatus.StatusOk) {
					XmlDocument doc = new XmlDocument();
					doc.LoadXml(strRet);
					XmlNodeList nl = doc.GetElementsByTagName("hasp");
					// The first hasp element decides whether the list is rebuilt. After that, one
					// entry is added per element whose id parses, in document order.
					if (nl != null && nl.Count > 0 && nl[0].Attributes != null && nl[0].Attributes["id"] != null ) {
						lSn = new List<int>();
						for(int iFeat=0; iFeat < nl.Count; iFeat++) {
							int iRetSn;
							if(nl[iFeat].Attributes != null && nl[iFeat].Attributes["id"] != null && int.TryParse(nl[iFeat].Attributes["id"].Value, out iRetSn)) {
								lSn.Add(iRetSn);
							}
						}
						// Callers always get at least one element; [-1] means no serial number was
						// found.
						if(lSn.Count==0) {
							lSn.Add(iDefSn);
						}
					}
					else {
						lSn = new List<int>() {iDefSn};
					}
				}
			}
			catch (Exception) {
				new List<int>().Add(iDefSn);
			}
			return lSn;
		}
	}

	private void Close()
	{
	}

	#endregion Methods

	#region experimental part

	private double GetDeltaValue(int n, int k) // experimental
	{
		Console.WriteLine(DateTime.Now.ToString() + "GetDeltaValue()", -2);
		double dRet = 1.23;
		m_lastStatus = HaspStatus.InternalError;
		try {
			Random r = new Random((int)(DateTime.Now.Ticks % int.MaxValue));
			// Logs in to a random feature number from 0 to 15818, and the returned value is random
			// as well. Only m_lastStatus reflects the key.
			using (Hasp hasp = new Hasp(HaspFeature.FromFeature(r.Next(0, 15819))))
			{
				m_lastStatus = hasp.Login(VendorCode, GetScope());
				dRet = r.NextDouble()*12371.1395;
			}
		}
		catch (Exception) {
			m_lastStatus = HaspStatus.InternalError;
		}
		return dRet;
	}
	
	public DateTime ExpirationDate(int FeatureId)
	{
		DateTime d = new DateTime (2099, 1, 1, 1, 1, 1);
		// There is no try block here, so exceptions from the session, the XML parsing or int.Parse
		// reach the caller.
		using (Hasp hasp = new Hasp(HaspFeature.FromFeature(FeatureId)))
		{
			m_lastStatus = hasp.Login(VendorCode, GetScope());
			if (m_lastStatus == HaspStatus.StatusOk)
			{
				string s = "";
				hasp.GetSessionInfo(Hasp.SessionInfo, ref s);
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(s);

				var featureNode = doc.GetElementsByTagName("exp_date")[0];
				if (featureNode != null)
				{
					// exp_date counts seconds since the Unix epoch; for example, 86400 adds
					// exactly one day. Without that element, the far-future default is returned.
					int v = int.Parse(featureNode.InnerText);
					d = new DateTime(1970, 1, 1);
					d = d + new TimeSpan(0, 0, v);
					Console.WriteLine("Expire: " + d.ToLongTimeString());
				}

			}
		}
		return d;
	}
	
	[EnvelopeMethodProtectionAttributes(Protect = true, FeatureId = 0, Encrypt = true, CodeObfuscation = true, Frequency = EnvelopeMethodProtectionFrequency.Normal)]
	public DateTime InternalDateTime {
		get {
			DateTime ret = new DateTime(1900, 1, 1);
			try
			{
				using (Hasp hasp = new Hasp(HaspFeature.FromFeature(0)))
				{
					m_lastStatus = hasp.Login(VendorCode, GetScope());
					if (m_lastStatus == HaspStatus.StatusOk)
					{
						// Reads the key's real-time clock. When login fails, the fixed fallback
						// date from above is returned.
						hasp.GetRtc(ref ret);
					}
				}
			}
			catch (Exception ) {
				m_UserNameCache = String.Empty;
			}
			return ret;
		}
	}


	#endregion experimental part
}
