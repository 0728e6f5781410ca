/*
 * Carries a checkout reply: a transaction GUID, an e-payment URL, and a status with a message.
 */
using Newtonsoft.Json;

namespace PelvaVan
{
	public class CheckOutDonation
	{
		public CheckOutDonation ()
		{
		}

		public string TransactionGuid { get; set; }

		public string epayURL { get; set; }

		public string Status { get; set; }

		public string Message { get; set; }
	}
}
