using System.Drawing;

namespace ApuntadorHoras.Properties
{
    // Recursos del programa: imágenes incrustadas en el ensamblado (Properties\*.png).
    internal static class Resources
    {
        /// <summary>
        /// Every read builds a new Bitmap from the embedded PNG, and the caller owns it.
        /// </summary>
        internal static Bitmap pin_icon16
        {
            get
            {
                return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("ApuntadorHoras.Properties.pin_icon16.png"));
            }
        }
    }
}
