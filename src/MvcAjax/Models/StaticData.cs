/*
 * Loads every Country row through a fresh data context each time CountryList is read. ToList runs
 * before the using block disposes the context, so the returned list stays usable afterwards.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace Models
{
    public class StaticData
    {
        public List<MvcAjaxModel.Country> CountryList
        {
            get
            {
                return GetAllCountries();
            }
        }

        static List<MvcAjaxModel.Country> GetAllCountries()
        {
            List<MvcAjaxModel.Country> returnEntities = null;
            using (MvcAjaxModel.DataCoreConnection context = new MvcAjaxModel.DataCoreConnection())
            {
                returnEntities = context.Country.ToList();
            }
            return returnEntities;
        }
    }
}
