namespace SelroTro.Rotacja.Properties
{
    /// <summary>
    /// Zasoby modułu Rotacja (Resources.resx)
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("SelroTro.Rotacja.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap btnOtworzDaneMagazynowe_Image
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("btnOtworzDaneMagazynowe_Image"); }
        }

        internal static string Message_Error_AttemptToGenerateRotationForPeriodEqualZero
        {
            get { return ResourceManager.GetString("Message_Error_AttemptToGenerateRotationForPeriodEqualZero"); }
        }
    }
}
