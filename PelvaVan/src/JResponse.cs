/*
 * A generic reply with a Status, a Message and an untyped Result that the caller must interpret.
 */
namespace PelvaVan
{
	public class JResponse
	{
		public JResponse ()
		{
		}

        public string Status { get; set; }

        public string Message { get; set; }

        public object Result { get; set; }
    }
}
