/*
 * Holds a database name paired with a remark, and [Serializable] lets runtime serialization copy
 * instances whole.
 */
using System;

namespace Model
{
    [Serializable]
    public class AccountStruct
    {
        private string _DatabaseName;
        private string _Remark;

        public string DatabaseName
        {
            get
            {
                return _DatabaseName;
            }

            set
            {
                _DatabaseName = value;
            }
        }

        public string Remark
        {
            get
            {
                return _Remark;
            }

            set
            {
                _Remark = value;
            }
        }

        /// <summary>
        /// Assigns through the properties rather than the fields. Nothing checks either value, so
        /// null or empty strings are stored as given.
        /// </summary>
        public AccountStruct(string DatabaseName, string Remark)
        {
            this.DatabaseName = DatabaseName;
            this.Remark = Remark;
        }
    }
}
