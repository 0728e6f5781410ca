/*
 * A SQLite row for an operator's SMS donation option, with Arabic and English operator names, a
 * mobile code and number, an amount and an Active flag.
 */
using SQLite;

namespace PelvaVan.Core
{
    public class SMSProvider
    {
        public SMSProvider()
        {
        }

        /// <summary>
        /// ID has no AutoIncrement, so callers supply it.
        /// </summary>
        [PrimaryKey]
        public int ID { get; set; }

        public bool Active { get; set; }

        public double DonationAmount { get; set; }

        public int MobileCode { get; set; }

        public string MobileNumber { get; set; }

        public string OperatorNameAR { get; set; }

        public string OperatorNameEN { get; set; }
    }
}
