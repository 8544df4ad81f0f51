/*
 * Looks up an embedded resource by name and returns it as an Image.
 */
using System.Drawing;

namespace GALDATRA
{
    public class ResourceHelper
    {
        public static Image getImage(string fileName)
        {
            // Uses the current UI culture, not Resources.Culture; an unknown name yields null.
            return (Image)(GALDATRA.Properties.Resources.ResourceManager.GetObject(fileName));
        }
    }
}
