using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
#region OdDbDynBlockReferenceProperty

    /// <summary>
    /// This class represents DynamicBlockReferenceProperty objects in an
    /// OdDbDynBlockTableRecord instance.
    /// </summary>
	[Wrapper("OdDbDynBlockReferenceProperty")]
	public sealed partial class DynamicBlockReferenceProperty
	{
		/// <summary>
		/// Position of this property inside its owning collection; the property is addressed by
		/// index rather than holding its own copy of the data.
		/// </summary>
		int mIndex;
		/// <summary>
		/// Keeps a reference to the collection so the property stays valid only as long as that
		/// index still refers to the same entry.
		/// </summary>
		internal DynamicBlockReferenceProperty(DynamicBlockReferencePropertyCollection a, int index)
		{
			mIndex = index;
			mpArray = a;
		}
	}
#endregion
}
