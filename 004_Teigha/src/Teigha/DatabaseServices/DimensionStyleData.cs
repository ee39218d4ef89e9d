using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  public unsafe partial class DimStyleTableRecord
  {
    T Value<T>(string name) => Module1.OdDbObject_value<T>(GetImpObj2(), name);

    public int Dimadec => Value<int>(nameof(Dimadec));
    public bool Dimalt => Value<bool>(nameof(Dimalt));
    public int Dimaltd => Value<int>(nameof(Dimaltd));
    public double Dimaltf => Value<double>(nameof(Dimaltf));
    public double Dimaltrnd => Value<double>(nameof(Dimaltrnd));
    public int Dimalttd => Value<int>(nameof(Dimalttd));
    public int Dimalttz => Value<int>(nameof(Dimalttz));
    public int Dimaltu => Value<int>(nameof(Dimaltu));
    public int Dimaltz => Value<int>(nameof(Dimaltz));
    public string Dimapost => Value<string>(nameof(Dimapost));
    public int Dimarcsym => Value<int>(nameof(Dimarcsym));
    public double Dimasz => Value<double>(nameof(Dimasz));
    public int Dimatfit => Value<int>(nameof(Dimatfit));
    public int Dimaunit => Value<int>(nameof(Dimaunit));
    public int Dimazin => Value<int>(nameof(Dimazin));
    public ObjectId Dimblk => Value<ObjectId>(nameof(Dimblk));
    public ObjectId Dimblk1 => Value<ObjectId>(nameof(Dimblk1));
    public ObjectId Dimblk2 => Value<ObjectId>(nameof(Dimblk2));
    public double Dimcen => Value<double>(nameof(Dimcen));
    public Color Dimclrd => Value<Color>(nameof(Dimclrd));
    public Color Dimclre => Value<Color>(nameof(Dimclre));
    public Color Dimclrt => Value<Color>(nameof(Dimclrt));
    public int Dimdec => Value<int>(nameof(Dimdec));
    public double Dimdle => Value<double>(nameof(Dimdle));
    public double Dimdli => Value<double>(nameof(Dimdli));
    public char Dimdsep => Value<char>(nameof(Dimdsep));
    public double Dimexe => Value<double>(nameof(Dimexe));
    public double Dimexo => Value<double>(nameof(Dimexo));
    public int Dimfrac => Value<int>(nameof(Dimfrac));
    public double Dimfxlen => Value<double>(nameof(Dimfxlen));
    public bool DimfxlenOn => Value<bool>(nameof(DimfxlenOn));
    public double Dimgap => Value<double>(nameof(Dimgap));
    public double Dimjogang => Value<double>(nameof(Dimjogang));
    public int Dimjust => Value<int>(nameof(Dimjust));
    public ObjectId Dimldrblk => Value<ObjectId>(nameof(Dimldrblk));
    public double Dimlfac => Value<double>(nameof(Dimlfac));
    public bool Dimlim => Value<bool>(nameof(Dimlim));
    public ObjectId Dimltex1 => Value<ObjectId>(nameof(Dimltex1));
    public ObjectId Dimltex2 => Value<ObjectId>(nameof(Dimltex2));
    public ObjectId Dimltype => Value<ObjectId>(nameof(Dimltype));
    public int Dimlunit => Value<int>(nameof(Dimlunit));
    public LineWeight Dimlwd => Value<LineWeight>(nameof(Dimlwd));
    public LineWeight Dimlwe => Value<LineWeight>(nameof(Dimlwe));
    public string Dimpost => Value<string>(nameof(Dimpost));
    public double Dimrnd => Value<double>(nameof(Dimrnd));
    public bool Dimsah => Value<bool>(nameof(Dimsah));
    public double Dimscale => Value<double>(nameof(Dimscale));
    public bool Dimsd1 => Value<bool>(nameof(Dimsd1));
    public bool Dimsd2 => Value<bool>(nameof(Dimsd2));
    public bool Dimse1 => Value<bool>(nameof(Dimse1));
    public bool Dimse2 => Value<bool>(nameof(Dimse2));
    public bool Dimsoxd => Value<bool>(nameof(Dimsoxd));
    public int Dimtad => Value<int>(nameof(Dimtad));
    public int Dimtdec => Value<int>(nameof(Dimtdec));
    public double Dimtfac => Value<double>(nameof(Dimtfac));
    public int Dimtfill => Value<int>(nameof(Dimtfill));
    public Color Dimtfillclr => Value<Color>(nameof(Dimtfillclr));
    public bool Dimtih => Value<bool>(nameof(Dimtih));
    public bool Dimtix => Value<bool>(nameof(Dimtix));
    public double Dimtm => Value<double>(nameof(Dimtm));
    public int Dimtmove => Value<int>(nameof(Dimtmove));
    public bool Dimtofl => Value<bool>(nameof(Dimtofl));
    public bool Dimtoh => Value<bool>(nameof(Dimtoh));
    public bool Dimtol => Value<bool>(nameof(Dimtol));
    public int Dimtolj => Value<int>(nameof(Dimtolj));
    public double Dimtp => Value<double>(nameof(Dimtp));
    public double Dimtsz => Value<double>(nameof(Dimtsz));
    public double Dimtvp => Value<double>(nameof(Dimtvp));
    public double Dimtxt => Value<double>(nameof(Dimtxt));
    public int Dimtzin => Value<int>(nameof(Dimtzin));
    public bool Dimupt => Value<bool>(nameof(Dimupt));
    public int Dimzin => Value<int>(nameof(Dimzin));
  }

  public abstract unsafe partial class Dimension
  {
    // A copy of the style data in effect for this dimension: its style with its own overrides.
    public DimStyleTableRecord GetDimstyleData() => new DimStyleTableRecord((System.IntPtr)Module1.OdDbDimension_dimstyleData(GetImpObj2()), true);

    public double CenterMarkSize => Dimcen;

    // Sets an override of this dimension's style.
    void SetValue(string name, object value) => Module1.OdDbObject_setValue(GetImpObj2(), name, value);

    // The low two bits code zero suppression of feet and inches: 0 both, 1 neither, 2 inches only, 3 feet only.
    static int WriteSuppressZeroFeet(int previousValue, bool newValue) =>
      WriteSuppressZeroFeetAndInches(previousValue, newValue, ReadSuppressZeroInches(previousValue));

    static int WriteSuppressZeroInches(int previousValue, bool newValue) =>
      WriteSuppressZeroFeetAndInches(previousValue, ReadSuppressZeroFeet(previousValue), newValue);

    static int WriteSuppressZeroFeetAndInches(int previousValue, bool feet, bool inches) =>
      (previousValue & ~0x3) | (feet ? (inches ? 0 : 3) : (inches ? 2 : 1));
  }
}
