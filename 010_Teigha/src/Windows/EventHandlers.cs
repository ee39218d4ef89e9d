namespace Teigha.Windows
{
  public delegate void PaletteActivatedEventHandler(object sender, PaletteActivatedEventArgs e);
  public delegate void PaletteSetStateEventHandler(object sender, PaletteSetStateEventArgs e);
}

namespace Teigha.Windows.Data
{
  public delegate void NotifyCollectionItemsChangedEventHandler(object sender, NotifyCollectionItemsChangedEventArgs e);
}
