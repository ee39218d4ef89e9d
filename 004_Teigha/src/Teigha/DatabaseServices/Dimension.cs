/*
 * Exposes a dimension entity's formatting settings as .NET properties over a native OdDbDimension
 * object. Each style-backed getter gets a DimStyleTableRecord from GetDimstyleData, reads one
 * member and disposes the record. The seven writable ones (Dimpost, Dimapost, Dimzin, Dimaltz,
 * Dimtzin, Dimalttz, Dimazin) hand the new value to SetValue under the property's own name.
 * Friendlier properties sit on top: prefix and suffix are cut out of the Dimpost and Dimapost
 * strings around a "<>" placeholder, and zero-suppression switches are single bits or the low
 * two-bit pair of the integer settings. Each such setter first reads the current raw value,
 * changes only its own part and writes the whole value back, which keeps the other bits or the
 * other half of the text.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.Colors;
using Teigha.GraphicsInterface;
namespace Teigha.DatabaseServices
{
    [Teigha.Runtime.Wrapper("AcDbDimension")]
    [TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Dimension>))]
    public abstract partial class Dimension : Entity
    {
        /// <summary>
        /// Hands out the native dimension pointer held by this wrapper, typed as OdDbDimension* for
        /// unsafe code in this class and its assembly. Nothing checks it, so a wrapper whose
        /// UnmanagedObject is IntPtr.Zero yields a null pointer.
        /// </summary>
        internal unsafe OdDbDimension* GetImpObj2()
        {
            IntPtr retval = this.UnmanagedObject;
            // IntPtr converts explicitly only to void*, so the value passes through void* before
            // being treated as OdDbDimension*.
            OdDbDimension* pThis = ((OdDbDimension*)(void*)retval);
            // Keeps this wrapper reachable until after UnmanagedObject has been read, so the
            // collector cannot reclaim it in between. Once the pointer is returned, a caller that
            // keeps using it must keep the wrapper alive itself.
            System.GC.KeepAlive(this);
            return pThis;
        }

        /// <summary>
        /// The class is abstract and this constructor is protected internal, so only derived
        /// dimension wrappers create instances. Both arguments go to Entity unchanged, and Entity
        /// decides what autoDelete means for the native object.
        /// </summary>
        protected internal Dimension(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
        {
        }

        

        #region Wrapper_methods_and_properties
        /// <summary>
        /// Wrapper method for readonly property CenterMarkType
        /// </summary>
        public DimensionCenterMarkType CenterMarkType
        {
          [Category("Lines & Arrows")]
          get
          {
            // Derived on every read from the sign of CenterMarkSize and never stored, which is why
            // there is no setter. Example: 0.09 gives Mark, -0.09 gives Line and 0.0 gives None.
            double centerMarkSizeValue = this.CenterMarkSize;
            // An exact compare: -0.0 also equals 0 and gives None. NaN fails both this test and
            // the one below, so it falls through to Line.
            if (centerMarkSizeValue == 0)
                return DimensionCenterMarkType.None;
            return (centerMarkSizeValue > 0)? DimensionCenterMarkType.Mark :
                                              DimensionCenterMarkType.Line;
          }
        }

        /// <summary>
        /// Wrapper method for string property AlternatePrefix
        /// </summary>
        public virtual string AlternatePrefix
        {
      // AlternatePrefix and AlternateSuffix share the single Dimapost string, split at its first
      // "<>" placeholder. Example: Dimapost "[<>]" reads as prefix "[" and suffix "]".
      [Category("Alternate Units")]
          get
          {
            // Reading goes through the virtual Dimapost property, so a derived class that
            // overrides Dimapost changes what this getter sees too.
            string retval = ReadDimensionPrefix(this.Dimapost);
            // Keeps the wrapper reachable until Dimapost has been read and parsed. The getter and
            // setter pairs below repeat this call for the same reason.
            GC.KeepAlive(this);
            return retval;
          }
          set
          {
            // Read, modify, write: the current Dimapost is read so the old suffix can be kept,
            // then the rebuilt string goes back through the Dimapost setter. Example: "[<>]" with
            // prefix "(" becomes "(<>]".
            this.Dimapost = WriteDimensionPrefix(this.Dimapost, value);
            GC.KeepAlive(this);
          }
        }
        /// <summary>
        /// Wrapper method for string property AlternateSuffix
        /// </summary>
        public virtual string AlternateSuffix
        {
      [Category("Alternate Units")]
          get
          {
            // The suffix is everything after the first "<>", so a Dimapost with no placeholder
            // reads as an empty suffix even when it holds text.
            string retval = ReadDimensionSuffix(this.Dimapost);
            GC.KeepAlive(this);
            return retval;
          }
          set
          {
            // Keeps the existing prefix and swaps only the text after the placeholder. Example:
            // "[<>]" with suffix " in" becomes "[<> in".
            this.Dimapost = WriteDimensionSuffix(this.Dimapost, value);
            GC.KeepAlive(this);
          }
        }
        /// <summary>
        /// Wrapper method for bool property AltSuppressLeadingZeros
        /// </summary>
        public virtual bool AltSuppressLeadingZeros
        {
          // Bit 2 (0x4) of Dimaltz, the same bit position that SuppressLeadingZeros reads from
          // Dimzin. Example: Dimaltz 4 or 12 reads true, 8 reads false.
          [Category("Alternate Units")]
          [return: MarshalAs(UnmanagedType.U1)]
          get
          {
            bool retval = ReadSuppressLeadingZeros(this.Dimaltz);
            GC.KeepAlive(this);
            return retval;
          }
          [param: MarshalAs(UnmanagedType.U1)]
          set
          {
            // Only bit 2 changes; the other bits survive because the current Dimaltz is read
            // before the new value is written. Example: Dimaltz 8 set to true becomes 12.
            this.Dimaltz = WriteSuppressLeadingZeros(this.Dimaltz, value);
            GC.KeepAlive(this);
          }
        }
        /// <summary>
        /// Wrapper method for bool property AltSuppressTrailingZeros
        /// </summary>
        public virtual bool AltSuppressTrailingZeros
        {
          [Category("Alternate Units")]
          [return: MarshalAs(UnmanagedType.U1)]
          get
          {
            // Bit 3 (0x8) of Dimaltz. Example: 12 reads true, 4 reads false.
            bool retval = ReadSuppressTrailingZeros(this.Dimaltz);
            GC.KeepAlive(this);
            return retval;
          }
          [param: MarshalAs(UnmanagedType.U1)]
          set
          {
            // Clearing goes through the mask -9, which has every bit set but bit 3. Example: 12
            // set to false becomes 4.
            this.Dimaltz = WriteSuppressTrailingZeros(this.Dimaltz, value);
            GC.KeepAlive(this);
          }
        }
        /// <summary>
        /// Wrapper method for bool property AltSuppressZeroFeet
        /// </summary>
        public virtual bool AltSuppressZeroFeet
        {
          [Category("Alternate Units")]
          [return: MarshalAs(UnmanagedType.U1)]
          get
          {
            // Looks only at the low two bits of Dimaltz: true when they are 0 or 3, false when
            // they are 1 or 2. Example: Dimaltz 7 has low pair 3 and reads true.
            bool retval = ReadSuppressZeroFeet(this.Dimaltz);
            GC.KeepAlive(this);
            return retval;
          }
          [param: MarshalAs(UnmanagedType.U1)]
          set
          {
            // WriteSuppressZeroFeet gets the current Dimaltz and returns the complete new integer,
            // which replaces the stored value as a whole.
            this.Dimaltz = WriteSuppressZeroFeet(this.Dimaltz, value);
            GC.KeepAlive(this);
          }
        }
        /// <summary>
        /// Wrapper method for bool property AltSuppressZeroInches
        /// </summary>
        public virtual bool AltSuppressZeroInches
        {
          [Category("Alternate Units")]
          [return: MarshalAs(UnmanagedType.U1)]
          get
          {
            // Low two bits of Dimaltz again, but true when they are 0 or 2. With a pair of 0, both
            // this and AltSuppressZeroFeet read true at once.
            bool retval = ReadSuppressZeroInches(this.Dimaltz);
            GC.KeepAlive(this);
            return retval;
          }
          [param: MarshalAs(UnmanagedType.U1)]
          set
          {
            // Writes the whole Dimaltz back, so this setter and AltSuppressZeroFeet's both rewrite
            // the shared low pair and can change what the other reads.
            this.Dimaltz = WriteSuppressZeroInches(this.Dimaltz, value);
            GC.KeepAlive(this);
          }
        }
        /// <summary>
        /// Wrapper method for bool property AltToleranceSuppressLeadingZeros
        /// </summary>
        public virtual bool AltToleranceSuppressLeadingZeros
        {
          // The four AltTolerance switches read Dimalttz with the same bit rules the Alt switches
          // apply to Dimaltz; the two integers are separate and do not affect each other.
          [Category("Tolerances")]
          [return: MarshalAs(UnmanagedType.U1)]
          get
          {
            // Bit 2 (0x4) of Dimalttz. Example: Dimalttz 5 reads true.
            bool retval = ReadSuppressLeadingZeros(this.Dimalttz);
            GC.KeepAlive(this);
            return retval;
          }
          [param: MarshalAs(UnmanagedType.U1)]
          set
          {
            // Reads Dimalttz through its getter first, then writes it back through SetValue, which
            // costs one GetDimstyleData call before the write.
            this.Dimalttz = WriteSuppressLeadingZeros(this.Dimalttz, value);
            GC.KeepAlive(this);
          }
        }
        /// <summary>
        /// Wrapper method for bool property AltToleranceSuppressTrailingZeros
        /// </summary>
        public virtual bool AltToleranceSuppressTrailingZeros
        {
          [Category("Tolerances")]
          [return: MarshalAs(UnmanagedType.U1)]
          get
          {
            // Bit 3 (0x8) of Dimalttz. Example: 9 reads true, 7 reads false.
            bool retval = ReadSuppressTrailingZeros(this.Dimalttz);
            GC.KeepAlive(this);
            return retval;
          }
          [param: MarshalAs(UnmanagedType.U1)]
          set
          {
            // Example: Dimalttz 1 set to true becomes 9; set to false again it returns to 1.
            this.Dimalttz = WriteSuppressTrailingZeros(this.Dimalttz, value);
            GC.KeepAlive(this);
          }
        }
        /// <summary>
        /// Wrapper method for bool property AltToleranceSuppressZeroFeet
        /// </summary>
        public virtual bool AltToleranceSuppressZeroFeet
        {
          [Category("Tolerances")]
          [return: MarshalAs(UnmanagedType.U1)]
          get
          {
            // True when the low pair of Dimalttz is 0 or 3. Example: 4 has low pair 0 and reads
            // true, even though only the leading-zero bit is set.
            bool retval = ReadSuppressZeroFeet(this.Dimalttz);
            GC.KeepAlive(this);
            return retval;
          }
          [param: MarshalAs(UnmanagedType.U1)]
          set
          {
            this.Dimalttz = WriteSuppressZeroFeet(this.Dimalttz, value);
            GC.KeepAlive(this);
          }
        }
        /// <summary>
        /// Wrapper method for bool property AltToleranceSuppressZeroInches
        /// </summary>
        public virtual bool AltToleranceSuppressZeroInches
        {
          [Category("Tolerances")]
          [return: MarshalAs(UnmanagedType.U1)]
          get
          {
            // True when the low pair of Dimalttz is 0 or 2. Example: 6 has low pair 2 and reads
            // true, while 5 has low pair 1 and reads false.
            bool retval = ReadSuppressZeroInches(this.Dimalttz);
            GC.KeepAlive(this);
            return retval;
          }
          [param: MarshalAs(UnmanagedType.U1)]
          set
          {
            this.Dimalttz = WriteSuppressZeroInches(this.Dimalttz, value);
            GC.KeepAlive(this);
          }
        }
        /// <summary>
        /// Wrapper method for string property Prefix
        /// </summary>
        public virtual string Prefix
        {
      // Prefix and Suffix are the primary-unit pair stored in Dimpost, split around the first
      // "<>". Example: Dimpost "Ø<> mm" reads as prefix "Ø" and suffix " mm".
      [Category("Primary Units")]
          get
          {
            // A placeholder at index 0 gives an empty prefix. Example: "<> mm" reads as prefix ""
            // and suffix " mm".
            string retval = ReadDimensionPrefix(this.Dimpost);
            GC.KeepAlive(this);
            return retval;
          }
          set
          {
            // The placeholder is written back even when both parts are empty, so clearing the
            // prefix of "<>" leaves "<>". A Dimpost without any placeholder has no readable
            // suffix, so after this setter it holds only prefix + "<>".
            this.Dimpost = WriteDimensionPrefix(this.Dimpost, value);
            GC.KeepAlive(this);
          }
        }
        /// <summary>
        /// Wrapper method for string property Suffix
        /// </summary>
        public virtual string Suffix
        {
      [Category("Primary Units")]
          get
          {
            // Example: "Ø<>" yields an empty suffix, because no characters follow the placeholder.
            string retval = ReadDimensionSuffix(this.Dimpost);
            GC.KeepAlive(this);
            return retval;
          }
          set
          {
            // Example: Dimpost "Ø<> mm" with suffix " cm" becomes "Ø<> cm"; the prefix is re-read
            // from the old text first.
            this.Dimpost = WriteDimensionSuffix(this.Dimpost, value);
            GC.KeepAlive(this);
          }
        }
        /// <summary>
        /// Wrapper method for bool property SuppressAngularLeadingZeros
        /// </summary>
        public virtual bool SuppressAngularLeadingZeros
        {
          // The angular switches use bits 0 and 1 of Dimazin. These are the same positions the
          // feet and inch pair occupies in Dimzin, but here each is an independent flag.
          [Category("Primary Units")]
          [return: MarshalAs(UnmanagedType.U1)]
          get
          {
            // Bit 0 (0x1) of Dimazin. Example: 1 or 3 reads true, 2 reads false.
            bool retval = ReadSuppressAngularLeadingZeros(this.Dimazin);
            GC.KeepAlive(this);
            return retval;
          }
          [param: MarshalAs(UnmanagedType.U1)]
          set
          {
            // Example: Dimazin 2 set to true becomes 3; set to false, 3 & -2 gives 2 again.
            this.Dimazin = WriteSuppressAngularLeadingZeros(this.Dimazin, value);
            GC.KeepAlive(this);
          }
        }
        /// <summary>
        /// Wrapper method for bool property SuppressAngularTrailingZeros
        /// </summary>
        public virtual bool SuppressAngularTrailingZeros
        {
          [Category("Primary Units")]
          [return: MarshalAs(UnmanagedType.U1)]
          get
          {
            // Bit 1 (0x2) of Dimazin. Example: 2 reads true, 1 reads false.
            bool retval = ReadSuppressAngularTrailingZeros(this.Dimazin);
            GC.KeepAlive(this);
            return retval;
          }
          [param: MarshalAs(UnmanagedType.U1)]
          set
          {
            // Example: Dimazin 3 set to false becomes 1, since -3 keeps every bit but bit 1.
            this.Dimazin = WriteSuppressAngularTrailingZeros(this.Dimazin, value);
            GC.KeepAlive(this);
          }
        }
        /// <summary>
        /// Wrapper method for bool property SuppressLeadingZeros
        /// </summary>
        public virtual bool SuppressLeadingZeros
        {
          [Category("Primary Units")]
          [return: MarshalAs(UnmanagedType.U1)]
          get
          {
            // Bit 2 (0x4) of Dimzin. Bits 0 and 1 of the same value hold the feet and inch pair,
            // so the two groups sit side by side in one integer.
            bool retval = ReadSuppressLeadingZeros(this.Dimzin);
            GC.KeepAlive(this);
            return retval;
          }
          [param: MarshalAs(UnmanagedType.U1)]
          set
          {
            // Example: Dimzin 3 set to true becomes 7; the feet and inch pair stays 3.
            this.Dimzin = WriteSuppressLeadingZeros(this.Dimzin, value);
            GC.KeepAlive(this);
          }
        }
        /// <summary>
        /// Wrapper method for bool property SuppressTrailingZeros
        /// </summary>
        public virtual bool SuppressTrailingZeros
        {
          [Category("Primary Units")]
          [return: MarshalAs(UnmanagedType.U1)]
          get
          {
            // Bit 3 (0x8) of Dimzin. Example: 8 reads true, 7 reads false.
            bool retval = ReadSuppressTrailingZeros(this.Dimzin);
            GC.KeepAlive(this);
            return retval;
          }
          [param: MarshalAs(UnmanagedType.U1)]
          set
          {
            // Example: Dimzin 15 set to false becomes 7 through the mask -9.
            this.Dimzin = WriteSuppressTrailingZeros(this.Dimzin, value);
            GC.KeepAlive(this);
          }
        }
        /// <summary>
        /// Wrapper method for bool property SuppressZeroFeet
        /// </summary>
        public virtual bool SuppressZeroFeet
        {
          [Category("Primary Units")]
          [return: MarshalAs(UnmanagedType.U1)]
          get
          {
            // From the low pair of Dimzin: 0 and 3 read true, 1 and 2 read false. Example: Dimzin
            // 11 has low pair 3 and reads true.
            bool retval = ReadSuppressZeroFeet(this.Dimzin);
            GC.KeepAlive(this);
            return retval;
          }
          [param: MarshalAs(UnmanagedType.U1)]
          set
          {
            this.Dimzin = WriteSuppressZeroFeet(this.Dimzin, value);
            GC.KeepAlive(this);
          }
        }
        /// <summary>
        /// Wrapper method for bool property SuppressZeroInches
        /// </summary>
        public virtual bool SuppressZeroInches
        {
          [Category("Primary Units")]
          [return: MarshalAs(UnmanagedType.U1)]
          get
          {
            // From the low pair of Dimzin: 0 and 2 read true, 1 and 3 read false. Example: Dimzin
            // 8 has low pair 0, so this and SuppressZeroFeet both read true.
            bool retval = ReadSuppressZeroInches(this.Dimzin);
            GC.KeepAlive(this);
            return retval;
          }
          [param: MarshalAs(UnmanagedType.U1)]
          set
          {
            this.Dimzin = WriteSuppressZeroInches(this.Dimzin, value);
            GC.KeepAlive(this);
          }
        }
        /// <summary>
        /// Wrapper method for bool property ToleranceSuppressLeadingZeros
        /// </summary>
        public virtual bool ToleranceSuppressLeadingZeros
        {
          [Category("Tolerances")]
          [return: MarshalAs(UnmanagedType.U1)]
          get
          {
            // The Tolerance switches read Dimtzin with the same bit layout as the primary switches
            // on Dimzin. Example: Dimtzin 4 reads true here.
            bool retval = ReadSuppressLeadingZeros(this.Dimtzin);
            GC.KeepAlive(this);
            return retval;
          }
          [param: MarshalAs(UnmanagedType.U1)]
          set
          {
            // Example: Dimtzin 0 set to true becomes 4; the setter goes through Dimtzin's getter
            // and then its SetValue-based setter.
            this.Dimtzin = WriteSuppressLeadingZeros(this.Dimtzin, value);
            GC.KeepAlive(this);
          }
        }
        /// <summary>
        /// Wrapper method for bool property ToleranceSuppressTrailingZeros
        /// </summary>
        public virtual bool ToleranceSuppressTrailingZeros
        {
          [Category("Tolerances")]
          [return: MarshalAs(UnmanagedType.U1)]
          get
          {
            // Bit 3 (0x8) of Dimtzin. Example: 12 reads true.
            bool retval = ReadSuppressTrailingZeros(this.Dimtzin);
            GC.KeepAlive(this);
            return retval;
          }
          [param: MarshalAs(UnmanagedType.U1)]
          set
          {
            // Example: Dimtzin 12 set to false becomes 4.
            this.Dimtzin = WriteSuppressTrailingZeros(this.Dimtzin, value);
            GC.KeepAlive(this);
          }
        }
        /// <summary>
        /// Wrapper method for bool property ToleranceSuppressZeroFeet
        /// </summary>
        public virtual bool ToleranceSuppressZeroFeet
        {
          [Category("Tolerances")]
          [return: MarshalAs(UnmanagedType.U1)]
          get
          {
            // True when the low pair of Dimtzin is 0 or 3. Example: 1 reads false.
            bool retval = ReadSuppressZeroFeet(this.Dimtzin);
            GC.KeepAlive(this);
            return retval;
          }
          [param: MarshalAs(UnmanagedType.U1)]
          set
          {
            this.Dimtzin = WriteSuppressZeroFeet(this.Dimtzin, value);
            GC.KeepAlive(this);
          }
        }
        /// <summary>
        /// Wrapper method for bool property ToleranceSuppressZeroInches
        /// </summary>
        public virtual bool ToleranceSuppressZeroInches
        {
          [Category("Tolerances")]
          [return: MarshalAs(UnmanagedType.U1)]
          get
          {
            // True when the low pair of Dimtzin is 0 or 2. Example: 2 reads true, 3 reads false.
            bool retval = ReadSuppressZeroInches(this.Dimtzin);
            GC.KeepAlive(this);
            return retval;
          }
          [param: MarshalAs(UnmanagedType.U1)]
          set
          {
            this.Dimtzin = WriteSuppressZeroInches(this.Dimtzin, value);
            GC.KeepAlive(this);
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimadec
        /// </summary>
        public virtual int Dimadec
        {
      // From here on, each setting is read from the DimStyleTableRecord that GetDimstyleData
      // returns. Only the seven raw settings that back the friendlier properties above have
      // setters.
      [Category("Primary Units")]
          get
          {
            // The using block disposes the record even when reading the member throws. Reading
            // several settings therefore costs one GetDimstyleData call and one Dispose each;
            // nothing is kept between calls.
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              int retval = dimstyle.Dimadec;
              // KeepAlive runs inside the using and before the return, so the wrapper stays
              // reachable for the whole read. Every getter in this block follows the same order.
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimalt
        /// </summary>
        public virtual bool Dimalt
        {
          [Category("Alternate Units")]
          [return: MarshalAs(UnmanagedType.U1)]
          get
          {
            // Read-only here: with no setter, this class offers no way to change it.
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              bool retval = dimstyle.Dimalt;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimaltd
        /// </summary>
        public virtual int Dimaltd
        {
      [Category("Alternate Units")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              int retval = dimstyle.Dimaltd;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimaltf
        /// </summary>
        [UnitTypeAttribute(UnitType.Unitless)]
        public virtual double Dimaltf
        {
      [Category("Alternate Units")]
          get
          {
            // UnitType.Unitless marks this value as a plain factor rather than a length, unlike
            // the Distance-tagged settings.
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              double retval = dimstyle.Dimaltf;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimaltrnd
        /// </summary>
        [UnitTypeAttribute(UnitType.Distance)]
        public virtual double Dimaltrnd
        {
      [Category("Alternate Units")]
          get
          {
            // UnitType.Distance marks this value as a length.
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              double retval = dimstyle.Dimaltrnd;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimalttd
        /// </summary>
        public virtual int Dimalttd
        {
      [Category("Tolerances")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              int retval = dimstyle.Dimalttd;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for property Dimalttz
        /// </summary>
        public virtual int Dimalttz
        {
      // Raw integer behind the four AltTolerance switches. The switches rewrite it whole, so a
      // direct set replaces all their bits at once.
      [Category("Alternate Units")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              int retval = dimstyle.Dimalttz;
              GC.KeepAlive(this);
              return retval;
            }
          }
          // nameof turns the property name into the string at compile time, so a rename keeps the
          // string passed to SetValue in step with the property.
          set { SetValue(nameof(Dimalttz), value); }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimaltu
        /// </summary>
        public virtual int Dimaltu
        {
      [Category("Alternate Units")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              int retval = dimstyle.Dimaltu;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for property Dimaltz
        /// </summary>
        public virtual int Dimaltz
        {
      // Raw integer behind the four Alt switches: bits 2 and 3 hold the leading and trailing
      // flags, bits 0 and 1 the feet and inch pair.
      [Category("Alternate Units")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              int retval = dimstyle.Dimaltz;
              GC.KeepAlive(this);
              return retval;
            }
          }
          // Same SetValue path as Dimalttz; AltSuppress* setters end up here after changing one
          // part of the value they just read.
          set { SetValue(nameof(Dimaltz), value); }
        }
        /// <summary>
        /// Wrapper method for property Dimapost
        /// </summary>
        public virtual string Dimapost
        {
          [Category("Text")]
          get
          {
            // The string read here is what AlternatePrefix and AlternateSuffix parse. A null here
            // would make their IndexOf call throw, since both parsers call it on this value
            // without a check.
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              string retval = dimstyle.Dimapost;
              GC.KeepAlive(this);
              return retval;
            }
          }
          // Setting the raw string directly bypasses the prefix and suffix helpers, so text
          // without a "<>" placeholder reads back as an empty prefix and an empty suffix.
          set { SetValue(nameof(Dimapost), value); }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimarcsym
        /// </summary>
        public virtual int Dimarcsym
        {
      [Category("Text")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              int retval = dimstyle.Dimarcsym;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimasz
        /// </summary>
        [UnitTypeAttribute(UnitType.Distance)]
        public virtual double Dimasz
        {
      [Category("Lines & Arrows")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              double retval = dimstyle.Dimasz;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimatfit
        /// </summary>
        public virtual int Dimatfit
        {
      [Category("Lines & Arrows")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              int retval = dimstyle.Dimatfit;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimaunit
        /// </summary>
        public virtual int Dimaunit
        {
      [Category("Primary Units")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              int retval = dimstyle.Dimaunit;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for property Dimazin
        /// </summary>
        public virtual int Dimazin
        {
      // Raw integer behind the two angular switches, using only its bits 0 and 1 in this class.
      [Category("Alternate Units")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              int retval = dimstyle.Dimazin;
              GC.KeepAlive(this);
              return retval;
            }
          }
          // Reached by SuppressAngularLeadingZeros and SuppressAngularTrailingZeros after each has
          // changed its own bit.
          set { SetValue(nameof(Dimazin), value); }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimblk
        /// </summary>
        public virtual ObjectId Dimblk
        {
      [Category("Lines & Arrows")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              ObjectId retval = dimstyle.Dimblk;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimblk1
        /// </summary>
        public virtual ObjectId Dimblk1
        {
      [Category("Lines & Arrows")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              ObjectId retval = dimstyle.Dimblk1;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimblk2
        /// </summary>
        public virtual ObjectId Dimblk2
        {
      [Category("Lines & Arrows")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              ObjectId retval = dimstyle.Dimblk2;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimcen
        /// </summary>
        [UnitTypeAttribute(UnitType.Distance)]
        public virtual double Dimcen
        {
      [Category("Lines & Arrows")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              double retval = dimstyle.Dimcen;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimclrd
        /// </summary>
        public virtual Teigha.Colors.Color Dimclrd
        {
      [Category("Lines & Arrows")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              Teigha.Colors.Color retval = dimstyle.Dimclrd;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimclre
        /// </summary>
        public virtual Teigha.Colors.Color Dimclre
        {
      [Category("Lines & Arrows")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              Teigha.Colors.Color retval = dimstyle.Dimclre;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimclrt
        /// </summary>
        public virtual Teigha.Colors.Color Dimclrt
        {
          [Category("Text")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              Teigha.Colors.Color retval = dimstyle.Dimclrt;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimdec
        /// </summary>
        public virtual int Dimdec
        {
      [Category("Primary Units")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              int retval = dimstyle.Dimdec;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimdle
        /// </summary>
        [UnitTypeAttribute(UnitType.Distance)]
        public virtual double Dimdle
        {
      [Category("Geometry")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              double retval = dimstyle.Dimdle;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimdli
        /// </summary>
        [UnitTypeAttribute(UnitType.Distance)]
        public virtual double Dimdli
        {
      [Category("Geometry")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              double retval = dimstyle.Dimdli;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimdsep
        /// </summary>
        public virtual char Dimdsep
        {
          // The setting is a single char, marshaled as an unsigned 16-bit unit.
          [return: MarshalAs(UnmanagedType.U2)]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              char retval = dimstyle.Dimdsep;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimexe
        /// </summary>
        [UnitTypeAttribute(UnitType.Distance)]
        public virtual double Dimexe
        {
      [Category("Lines & Arrows")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              double retval = dimstyle.Dimexe;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimexo
        /// </summary>
        [UnitTypeAttribute(UnitType.Distance)]
        public virtual double Dimexo
        {
      [Category("Lines & Arrows")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              double retval = dimstyle.Dimexo;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimfrac
        /// </summary>
        public virtual int Dimfrac
        {
          [Category("Text")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              int retval = dimstyle.Dimfrac;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimfxlen
        /// </summary>
        public virtual double Dimfxlen
        {
      [Category("Lines & Arrows")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              double retval = dimstyle.Dimfxlen;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property DimfxlenOn
        /// </summary>
        public virtual bool DimfxlenOn
        {
      [Category("Lines & Arrows")]
          [return: MarshalAs(UnmanagedType.U1)]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              bool retval = dimstyle.DimfxlenOn;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimgap
        /// </summary>
        [UnitTypeAttribute(UnitType.Distance)]
        public virtual double Dimgap
        {
          [Category("Text")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              double retval = dimstyle.Dimgap;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimjogang
        /// </summary>
        [UnitTypeAttribute(UnitType.AngleNotTransformed)]
        public virtual double Dimjogang
        {
          // UnitType.AngleNotTransformed tags this value as an angle, unlike the Distance and
          // Unitless tags used on other settings.
          [Category("Lines & Arrows")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              double retval = dimstyle.Dimjogang;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimjust
        /// </summary>
        public virtual int Dimjust
        {
          [Category("Text")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              int retval = dimstyle.Dimjust;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimldrblk
        /// </summary>
        public virtual ObjectId Dimldrblk
        {
      [Category("Lines & Arrows")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              ObjectId retval = dimstyle.Dimldrblk;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimlfac
        /// </summary>
        [UnitTypeAttribute(UnitType.Unitless)]
        public virtual double Dimlfac
        {
          [Category("Primary Units")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              double retval = dimstyle.Dimlfac;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimlim
        /// </summary>
        public virtual bool Dimlim
        {
          [Category("Tolerances")]
          [return: MarshalAs(UnmanagedType.U1)]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              bool retval = dimstyle.Dimlim;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimltex1
        /// </summary>
        public virtual ObjectId Dimltex1
        {
      [Category("Lines & Arrows")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              ObjectId retval = dimstyle.Dimltex1;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimltex2
        /// </summary>
        public virtual ObjectId Dimltex2
        {
      [Category("Lines & Arrows")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              ObjectId retval = dimstyle.Dimltex2;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimltype
        /// </summary>
        public virtual ObjectId Dimltype
        {
      [Category("Lines & Arrows")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              ObjectId retval = dimstyle.Dimltype;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimlunit
        /// </summary>
        public virtual int Dimlunit
        {
      [Category("Primary Units")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              int retval = dimstyle.Dimlunit;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimlwd
        /// </summary>
        public virtual LineWeight Dimlwd
        {
      [Category("Lines & Arrows")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              LineWeight retval = dimstyle.Dimlwd;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimlwe
        /// </summary>
        public virtual LineWeight Dimlwe
        {
      [Category("Lines & Arrows")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              LineWeight retval = dimstyle.Dimlwe;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for property Dimpost
        /// </summary>
        public virtual string Dimpost
        {
          [Category("Primary Units")]
          get
          {
            // The string read here is what Prefix and Suffix parse around the first "<>".
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              string retval = dimstyle.Dimpost;
              GC.KeepAlive(this);
              return retval;
            }
          }
          // Reached by the Prefix and Suffix setters with a rebuilt string that always contains
          // "<>".
          set { SetValue(nameof(Dimpost), value); }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimrnd
        /// </summary>
        [UnitTypeAttribute(UnitType.Distance)]
        public virtual double Dimrnd
        {
      [Category("Primary Units")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              double retval = dimstyle.Dimrnd;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimsah
        /// </summary>
        public virtual bool Dimsah
        {
      [Category("Lines & Arrows")]
          [return: MarshalAs(UnmanagedType.U1)]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              bool retval = dimstyle.Dimsah;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimscale
        /// </summary>
        [UnitTypeAttribute(UnitType.Unitless)]
        public virtual double Dimscale
        {
          [Category("Fit")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              double retval = dimstyle.Dimscale;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimsd1
        /// </summary>
        public virtual bool Dimsd1
        {
      [Category("Lines & Arrows")]
          [return: MarshalAs(UnmanagedType.U1)]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              bool retval = dimstyle.Dimsd1;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimsd2
        /// </summary>
        public virtual bool Dimsd2
        {
      [Category("Lines & Arrows")]
          [return: MarshalAs(UnmanagedType.U1)]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              bool retval = dimstyle.Dimsd2;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimse1
        /// </summary>
        public virtual bool Dimse1
        {
      [Category("Lines & Arrows")]
          [return: MarshalAs(UnmanagedType.U1)]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              bool retval = dimstyle.Dimse1;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimse2
        /// </summary>
        public virtual bool Dimse2
        {
      [Category("Lines & Arrows")]
          [return: MarshalAs(UnmanagedType.U1)]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              bool retval = dimstyle.Dimse2;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimsoxd
        /// </summary>
        public virtual bool Dimsoxd
        {
      [Category("Fit")]
          [return: MarshalAs(UnmanagedType.U1)]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              bool retval = dimstyle.Dimsoxd;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimtad
        /// </summary>
        public virtual int Dimtad
        {
      [Category("Text")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              int retval = dimstyle.Dimtad;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimtdec
        /// </summary>
        public virtual int Dimtdec
        {
          [Category("Tolerances")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              int retval = dimstyle.Dimtdec;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimtfac
        /// </summary>
        public virtual double Dimtfac
        {
          [Category("Text")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              double retval = dimstyle.Dimtfac;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimtfill
        /// </summary>
        public virtual int Dimtfill
        {
          [Category("Text")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              int retval = dimstyle.Dimtfill;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimtfillclr
        /// </summary>
        public virtual Teigha.Colors.Color Dimtfillclr
        {
          [Category("Text")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              Teigha.Colors.Color retval = dimstyle.Dimtfillclr;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimtih
        /// </summary>
        public virtual bool Dimtih
        {
          [Category("Text")]
          [return: MarshalAs(UnmanagedType.U1)]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              bool retval = dimstyle.Dimtih;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimtix
        /// </summary>
        public virtual bool Dimtix
        {
      [Category("Fit")]
          [return: MarshalAs(UnmanagedType.U1)]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              bool retval = dimstyle.Dimtix;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimtm
        /// </summary>
        public virtual double Dimtm
        {
          [Category("Tolerances")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              double retval = dimstyle.Dimtm;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimtmove
        /// </summary>
        public virtual int Dimtmove
        {
          [Category("Fit")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              int retval = dimstyle.Dimtmove;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimtofl
        /// </summary>
        public virtual bool Dimtofl
        {
      [Category("Fit")]
          [return: MarshalAs(UnmanagedType.U1)]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              bool retval = dimstyle.Dimtofl;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimtoh
        /// </summary>
        public virtual bool Dimtoh
        {
          [Category("Text")]
          [return: MarshalAs(UnmanagedType.U1)]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              bool retval = dimstyle.Dimtoh;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimtol
        /// </summary>
        public virtual bool Dimtol
        {
          [Category("Tolerances")]
          [return: MarshalAs(UnmanagedType.U1)]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              bool retval = dimstyle.Dimtol;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimtolj
        /// </summary>
        public virtual int Dimtolj
        {
      [Category("Tolerances")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              int retval = dimstyle.Dimtolj;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimtp
        /// </summary>
        public virtual double Dimtp
        {
          [Category("Tolerances")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              double retval = dimstyle.Dimtp;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimtsz
        /// </summary>
        [UnitTypeAttribute(UnitType.Distance)]
        public virtual double Dimtsz
        {
      [Category("Lines & Arrows")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              double retval = dimstyle.Dimtsz;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimtvp
        /// </summary>
        [UnitTypeAttribute(UnitType.Unitless)]
        public virtual double Dimtvp
        {
      [Category("Lines & Arrows")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              double retval = dimstyle.Dimtvp;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimtxt
        /// </summary>
        public virtual double Dimtxt
        {
          [Category("Text")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              double retval = dimstyle.Dimtxt;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for property Dimtzin
        /// </summary>
        public virtual int Dimtzin
        {
      // Raw integer behind the four Tolerance switches, laid out like Dimzin.
      [Category("Text")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              int retval = dimstyle.Dimtzin;
              GC.KeepAlive(this);
              return retval;
            }
          }
          // Reached by the Tolerance switch setters with the whole rewritten integer.
          set { SetValue(nameof(Dimtzin), value); }
        }
        /// <summary>
        /// Wrapper method for read-only property Dimupt
        /// </summary>
        public virtual bool Dimupt
        {
          [Category("Text")]
          [return: MarshalAs(UnmanagedType.U1)]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              bool retval = dimstyle.Dimupt;
              GC.KeepAlive(this);
              return retval;
            }
          }
        }
        /// <summary>
        /// Wrapper method for property Dimzin
        /// </summary>
        public virtual int Dimzin
        {
      // Raw integer behind the four primary zero-suppression switches.
      [Category("Text")]
          get
          {
            using (Teigha.DatabaseServices.DimStyleTableRecord dimstyle = this.GetDimstyleData())
            {
              int retval = dimstyle.Dimzin;
              GC.KeepAlive(this);
              return retval;
            }
          }
          // The primary switch setters end here. A direct set replaces all four of their bits and
          // the feet and inch pair together.
          set { SetValue(nameof(Dimzin), value); }
        }
        /// <summary>
        /// Wrapper method for Dimension.ReadDimensionPrefix
        /// </summary>
        private static string ReadDimensionPrefix(string sysvar)
        {
            // Finds the first "<>" with the string IndexOf overload; a null sysvar throws here
            // because the method is called on it. Example: "Ø<>mm" gives position 1 and prefix
            // "Ø".
            int position = sysvar.IndexOf("<>");
            // Requires position > 0. A placeholder at index 0 gives "" and a missing placeholder
            // (-1) also gives "", so "mm" alone has no prefix.
            return (position > 0) ?
                        sysvar.Substring(0, position) : string.Empty;
        }
 
        /// <summary>
        /// Wrapper method for Dimension.ReadDimensionSuffix
        /// </summary>
        private static string ReadDimensionSuffix(string sysvar)
        {
            // Same first-placeholder search as ReadDimensionPrefix, so the prefix and suffix
            // always split at the same point.
            int position = sysvar.IndexOf("<>");
            if (position >= 0)
            {
                // Skips the two characters of "<>". Example: in "Ø<>mm", 1 becomes 3.
                position += 2;
                // Example: "Ø<>" has length 3, so position 3 is not less than the length and the
                // suffix is "". "Ø<>mm" gives Substring(3), which is "mm".
                if (position < sysvar.Length)
                {
                    return sysvar.Substring(position);
                }
            }
            // Also reached when no placeholder exists, so plain text such as "mm" yields neither a
            // prefix nor a suffix.
            return String.Empty;
        }
        /// <summary>
        /// Wrapper method for Dimension.ReadSuppressAngularLeadingZeros
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private static bool ReadSuppressAngularLeadingZeros(int value)
        {
            // Tests bit 0 only. Example: value 5 (binary 101) gives true.
            return ((value & 0x1) != 0x0);
        }
    
        /// <summary>
        /// Wrapper method for Dimension.ReadSuppressAngularTrailingZeros
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private static bool ReadSuppressAngularTrailingZeros(int value)
        {
            // Shifts bit 1 down and tests it. Example: value 6 (binary 110) gives true, value 5
            // gives false.
            return (((value >> 1) & 0x1) != 0x0);
        }
    
        /// <summary>
        /// Wrapper method for Dimension.ReadSuppressLeadingZeros
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private static bool ReadSuppressLeadingZeros(int value)
        {
            // Tests bit 2. Example: value 4 gives true, value 3 gives false.
            return (((value >> 2) & 0x1) != 0x0);
        }
    
        /// <summary>
        /// Wrapper method for Dimension.ReadSuppressTrailingZeros
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private static bool ReadSuppressTrailingZeros(int value)
        {
            // Tests bit 3. Example: value 8 or 15 gives true, value 7 gives false.
            return (((value >> 3) & 0x1) != 0x0);
        }
    
        /// <summary>
        /// Wrapper method for Dimension.ReadSuppressZeroFeet
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private static bool ReadSuppressZeroFeet(int value)
        {
            // Low pair 0 reads as both feet and inches suppressed, so that case returns true at
            // once.
            bool suppressZeroFeetAndInches = ReadSuppressZeroFeetAndInches(value);
            // Otherwise only low pair 3 counts as feet suppressed. Example: value 2 has
            // FeetAndInches false and low pair 2, so it returns false; value 3 returns true.
            if (!suppressZeroFeetAndInches && ((value & 0x3) != 0x3))
            {
                return false;
            }
            return true;
        }
    
        /// <summary>
        /// Wrapper method for Dimension.ReadSuppressZeroFeetAndInches
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private static bool ReadSuppressZeroFeetAndInches(int value)
        {
            // True exactly when bits 0 and 1 are both clear. Example: 12 has low pair 0 and gives
            // true, while 13 gives false. Higher bits never matter.
            return (((value & 0x3) == 0x0) ? ((byte)(1)) : ((byte)(0))) != 0;
        }
    
        /// <summary>
        /// Wrapper method for Dimension.ReadSuppressZeroInches
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private static bool ReadSuppressZeroInches(int value)
        {
            // Low pair 0 again counts as inches suppressed, shared with the feet case.
            bool suppressZeroFeetAndInches = ReadSuppressZeroFeetAndInches(value);
            // Otherwise only low pair 2 counts. Example: 6 has low pair 2 and returns true; 7 has
            // low pair 3 and returns false.
            if (!suppressZeroFeetAndInches && ((value & 0x3) != 0x2))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Wrapper method for Dimension.WriteDimensionPrefix
        /// </summary>
        private static string WriteDimensionPrefix(string sysvar, string prefix)
        {
            // The old suffix is read first, so sysvar must not be null here either. An empty
            // sysvar gets the placeholder too: "" with "Ø" gives "Ø<>".
            string suffix = ReadDimensionSuffix(sysvar);
            // String concatenation treats a null prefix as empty, so setting a null prefix on
            // "Ø<>mm" gives "<>mm".
            return prefix + "<>" + suffix;
        }
 
        /// <summary>
        /// Wrapper method for Dimension.WriteDimensionSuffix
        /// </summary>
        private static string WriteDimensionSuffix(string sysvar, string suffix)
        {
            // The old prefix is kept by the same reading rules. If sysvar had no placeholder, the
            // prefix is "" and the old text is dropped. Example: "mm" with suffix "in" gives
            // "<>in".
            string prefix = ReadDimensionPrefix(sysvar);

            // A suffix that itself contains "<>" reads back whole, since reading takes everything
            // after the first placeholder. Example: "a" and "x<>y" give "a<>x<>y", which reads
            // back as prefix "a" and suffix "x<>y".
            return prefix + "<>" + suffix;
        }
        /// <summary>
        /// Wrapper method for Dimension.WriteSuppressAngularLeadingZeros
        /// </summary>
        private static int WriteSuppressAngularLeadingZeros(int previousValue, [MarshalAs(UnmanagedType.U1)] bool newValue)
        {
            if (newValue)
            {
                // Setting ORs in bit 0 and leaves the rest. Example: 2 becomes 3, and 3 stays 3.
                return (previousValue | 0x1);
            }
            // In two's complement -2 has every bit set except bit 0, so this clears just that bit.
            // Example: 3 becomes 2.
            return (previousValue & -2);
        }
    
        /// <summary>
        /// Wrapper method for Dimension.WriteSuppressAngularTrailingZeros
        /// </summary>
        private static int WriteSuppressAngularTrailingZeros(int previousValue, [MarshalAs(UnmanagedType.U1)] bool newValue)
        {
            if (newValue)
            {
                // Example: 1 becomes 3; a value that already has bit 1 set is returned unchanged.
                return (previousValue | 0x2);
            }
            // -3 has every bit set except bit 1. Example: 3 becomes 1.
            return (previousValue & -3);
        }
    
        /// <summary>
        /// Wrapper method for Dimension.WriteSuppressLeadingZeros
        /// </summary>
        private static int WriteSuppressLeadingZeros(int previousValue, [MarshalAs(UnmanagedType.U1)] bool newValue)
        {
            if (newValue)
            {
                // Example: 8 becomes 12; the low feet and inch pair is untouched.
                return (previousValue | 0x4);
            }
            // -5 has every bit set except bit 2. Example: 15 becomes 11.
            return (previousValue & -5);
        }
    
        /// <summary>
        /// Wrapper method for Dimension.WriteSuppressTrailingZeros
        /// </summary>
        private static int WriteSuppressTrailingZeros(int previousValue, [MarshalAs(UnmanagedType.U1)] bool newValue)
        {
            if (newValue)
            {
                // Example: 4 becomes 12.
                return (previousValue | 0x8);
            }
            // -9 has every bit set except bit 3. Example: 15 becomes 7, and a value without bit 3
            // comes back unchanged.
            return (previousValue & -9);
        }

        #endregion Wrapper_methods_and_properties_of_the_class
    }
}
