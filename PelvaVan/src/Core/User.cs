/*
 * A SQLite row for a user profile with names, e-mail, user name, mobile number and a donor-info
 * reference, keyed by a string UserID.
 */
using System;
using SQLite;

namespace PelvaVan.Core
{
    public class User
    {
        public User ()
        {
        }
        /// <summary>
        /// A string key with no AutoIncrement, so it must be set before insert; Util.CurrentUser
        /// holds one User in memory.
        /// </summary>
        [PrimaryKey] 
        public string UserID {
            get;
            set;
        }

        public string Email {
            get;
            set;
        }

        public string FirstName {
            get;
            set;
        }

        public string LastName {
            get;
            set;
        }

        public Double MobileNumber {
            get;
            set;
        }

        public string DonorInfoID {
            get;
            set;
        }

        public string UserName {
            get;
            set;
        }
    }
}
