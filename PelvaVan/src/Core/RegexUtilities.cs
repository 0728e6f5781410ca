/*
 * Validates e-mail addresses and passwords. IsValidEmail converts the domain after the first @ to
 * ASCII through DomainMapper, which reports a failure in the shared invalid field, then matches
 * the result against a pattern; a regex timeout in either step yields false.
 */
using System;
using System.Text.RegularExpressions;
using System.Globalization;

namespace PelvaVan.Core
{
	public class RegexUtilities
	{
		public RegexUtilities ()
		{
		}

		/// <summary>
		/// Reset at the start of each IsValidEmail call, so a failure from an earlier address does
		/// not carry over.
		/// </summary>
		bool invalid = false;

		public bool IsValidEmail (string strIn)
		{
			invalid = false;
			if (String.IsNullOrEmpty (strIn))
				return false;

			// Use IdnMapping class to convert Unicode domain names.
			try {
				strIn = Regex.Replace (strIn, @"(@)(.+)$", this.DomainMapper,
                                RegexOptions.None, TimeSpan.FromMilliseconds (200));
			} catch (RegexMatchTimeoutException) {
				return false;
			}

			if (invalid)
				return false;

			// Return true if strIn is in valid email format.
			try {
				// The local part is quoted, or starts and ends with a letter or digit and has no
				// doubled dots; the domain is a bracketed IPv4-style literal or labels ending in
				// one of 2 to 24 characters.
				return Regex.IsMatch (strIn,
                                @"^(?("")(""[^""]+?""@)|(([0-9a-z]((\.(?!\.))|[-!#\$%&'\*\+/=\?\^`\{\}\|~\w])*)(?<=[0-9a-z])@))" +
                                @"(?(\[)(\[(\d{1,3}\.){3}\d{1,3}\])|(([0-9a-z][-\w]*[0-9a-z]*\.)+[a-z0-9]{2,24}))$",
                                RegexOptions.IgnoreCase, TimeSpan.FromMilliseconds (250));
			} catch (RegexMatchTimeoutException) {
				return false;
			}
		}

		private string DomainMapper (Match match)
		{
			// IdnMapping class with default property values.
			IdnMapping idn = new IdnMapping ();

			string domainName = match.Groups [2].Value;
			try {
				domainName = idn.GetAscii (domainName);
			} catch (ArgumentException) {
				invalid = true;
			}
			return match.Groups [1].Value + domainName;
		}

		public bool IsValidPassword (string password)
		{
			bool validated = false;
			// Example: "abc123" passes; "123456" fails because \D finds no non-digit.
			Regex charCount = new Regex (@"^.{6,12}$");
			Regex hasNumber = new Regex (@"\d");
			Regex hasAlpha = new Regex (@"\D");
			if (charCount.IsMatch (password) && hasNumber.IsMatch (password) && hasAlpha.IsMatch (password)) {
				validated = true;
			}
			return validated;
		}
	}
}
