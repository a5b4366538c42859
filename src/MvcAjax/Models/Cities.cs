/*
 * Holds a country code and, on each read of CitiesForCountry, opens a new data context to query
 * the cities whose Country.Code equals that code. Nothing is cached, so every read runs the query
 * again.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace Models
{
    public class Cities
    {
        private string countryCode;
        public Cities(string CountryCode)
        {
            countryCode = CountryCode;
        }

        public List<MvcAjaxModel.City> CitiesForCountry
        {
            get
            {
                return GetCitiesForCountry(countryCode);
            }
        }

        List<MvcAjaxModel.City> GetCitiesForCountry(string CountryCode)
        {
            List<MvcAjaxModel.City> returnEntities = null;
            using (MvcAjaxModel.DataCoreConnection context = new MvcAjaxModel.DataCoreConnection())
            {
                // c.Country.Code is translated into the SQL query as a join. ToList runs the query
                // here, inside the using block, so the list is filled before the context is
                // disposed.
                returnEntities = context.City.Where(c => c.Country.Code == CountryCode).ToList();
            }
            return returnEntities;
        }
    }
}
