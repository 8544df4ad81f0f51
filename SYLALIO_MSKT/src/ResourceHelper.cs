/*
 * Fetches an embedded image by resource name through the generated resources' shared manager.
 */
namespace SYLALIO_MSKT
{
    public class ResourceHelper
    {
        public static System.Drawing.Image getImage(string fileName)
        {
            // Unknown names return null; a resource that is not an image throws
            // InvalidCastException.
            return ((System.Drawing.Image)global::SYLALIO_MSKT.Properties.Resources.ResourceManager.GetObject(fileName));
        }
    }
}
