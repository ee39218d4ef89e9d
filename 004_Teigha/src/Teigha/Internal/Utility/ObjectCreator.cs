/*
 * Builds a managed drawing wrapper around a native pointer, chosen by the type name: "WORLDDRAW"
 * and "VIEWPORTDRAW" each get their own wrapper, and any other name gets null.
 */
namespace Teigha.Internal.Utility
{
    public class ObjectCreator
    {
        public System.Object CreateObject( System.Object type,  System.IntPtr unmanagedPointer,  System.Boolean autoDelete)
        {
            // The argument must be a string, or the cast throws.
            System.String typeName = (System.String)type;

            if (typeName.Equals("WORLDDRAW"))
                return new Teigha.GraphicsInterface.ImpWorldDraw(unmanagedPointer, autoDelete);
            if (typeName.Equals("VIEWPORTDRAW"))
                return new Teigha.GraphicsInterface.ImpViewportDraw(unmanagedPointer, autoDelete);

            return null;
        }
    }
}
