/*
 * Lazily creates one shared localized string bundle on the first GetResourceBundle call and
 * returns that same instance afterwards; the override gives the ResourceBundle base its resource
 * location.
 */
using AlraLio.Localization;
namespace ATSIICore
{
	public class ResourceBundleColorRegionViewer:ResourceBundle
	{
		private static ResourceBundleColorRegionViewer m_resourceBundle;
		private ResourceBundleColorRegionViewer()
			:base()
		{
		}

		private const string RESX_LOCATION = "ColorRegionViewer.ColorRegionViewerStrings";
		internal static ResourceBundle GetResourceBundle()
		{
			if (m_resourceBundle == null)
			{
				m_resourceBundle = new ResourceBundleColorRegionViewer();
			}
			return m_resourceBundle;
		}

		protected override string GetResXStringLocation()
		{
			return RESX_LOCATION;
		}
	}
}
