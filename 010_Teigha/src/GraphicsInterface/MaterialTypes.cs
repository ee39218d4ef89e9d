namespace Teigha.GraphicsInterface
{
  public sealed class MaterialMap
  {
  }

  public sealed class MaterialColor
  {
  }

  public enum IlluminationModel
  {
  }

  public enum ChannelFlags
  {
  }

  public enum Mode
  {
  }

  public enum LuminanceMode
  {
  }

  public enum GlobalIlluminationMode
  {
  }

  public enum FinalGatherMode
  {
  }
}
