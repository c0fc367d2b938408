/*
 * Category attribute whose displayed text is looked up by resource key in the Resources class.
 * CategoryAttribute passes its own value to GetLocalizedString; this override ignores that value
 * and always uses the key given to the constructor.
 */
using System.ComponentModel;
using System.Resources;
using System.Text;
using Cytato.Data.Settings.Vertalingen;

namespace Cytato.Data.Attributes
{
    /// <summary>
    /// Attribuut om te bepalen dat de categorieën van een label vertaald worden.
    /// </summary>
    public class LocalizedCategoryAttribute : CategoryAttribute
    {
        private readonly string _resourceKey;
        private readonly ResourceManager _resourceManager;

        /// <summary>
        /// De vertaling resource.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        protected override string GetLocalizedString(string value)
        {
            var result = this._resourceManager.GetString(_resourceKey);
            // A missing or blank translation shows the key in double brackets; for example, key
            // Algemeen with no text displays [[Algemeen]].
            return string.IsNullOrWhiteSpace(result) ? "[[" + _resourceKey + "]]" : result;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="resourceKey">Resource key.</param>
        public LocalizedCategoryAttribute(string resourceKey)
        {
            // Each attribute instance builds its own ResourceManager over Resources, and the
            // lookup uses the current UI culture.
            _resourceManager = new ResourceManager(typeof(Resources));
            _resourceKey = resourceKey;
        }
    }
}
