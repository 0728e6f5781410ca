/*
 * Plain transaction records with no SQLite attributes. A TransactionDetail holds donor contact
 * details, amount, date, payment method, confirmation flags, response text and a token, and nests
 * a PaymentStatus that pairs an ID with Arabic and English status text.
 */
using System;
namespace PelvaVan.Core
{
	public class TransactionDetail
	{
		public TransactionDetail ()
		{
		}

		public int ID { get; set; }
		public string DEGTransactionNumber { get; set; }
		public string DonorName { get; set; }
		public string Email { get; set; }
		public bool IsConfirmed { get; set; }
		public bool IsProcessed { get; set; }
		public string MobileNumber { get; set; }
		/// <summary>
		/// This ID and PaymentStatus.ID are doubles, unlike the int ID above.
		/// </summary>
		public double OnlineDonationTypeID { get; set; }
		public string PaymentMethod { get; set; }
		public PaymentStatus PaymentStatus { get; set; }
		public string ResponseMessage { get; set; }
		public string ResponseMessageCode { get; set; }
		public string ReturnUrl { get; set; }
		public string ReturnValue { get; set; }
		public string TOKEN { get; set; }
		public double TotalAmount { get; set; }
		public DateTime TransactionDate { get; set; }
	}

	public class PaymentStatus
	{
		public PaymentStatus ()
		{
		}

		public double ID { get; set; }
		public string StatusAR { get; set; }
		public string StatusEN { get; set; }
	}
}
