/*
 * Carries a message record with a host name, a timestamp, an untyped parameter list, a task or
 * function name and an integer type code. All of these are plain get/set properties with no
 * checks.
 */
using System;
using System.Collections;

namespace Model
{
    [Serializable]
    public class MsgInfo
    {
        private string _HostName;
        private DateTime _Time;
        /// <summary>
        /// The empty constructor creates no list, so Para stays null until a caller assigns one.
        /// </summary>
        private ArrayList _Para;
        private string _TaskOrFuncName;
        /// <summary>
        /// No meaning is given to the codes here, and the value defaults to 0.
        /// </summary>
        private int _MsgType;

        public string HostName
        {
            get
            {
                return _HostName;
            }

            set
            {
                _HostName = value;
            }
        }

        public DateTime Time
        {
            get
            {
                return _Time;
            }

            set
            {
                _Time = value;
            }
        }

        /// <summary>
        /// The getter hands back the stored list itself, so adding or removing items through it
        /// changes this record.
        /// </summary>
        public ArrayList Para
        {
            get
            {
                return _Para;
            }

            set
            {
                _Para = value;
            }
        }

        public string TaskOrFuncName
        {
            get
            {
                return _TaskOrFuncName;
            }

            set
            {
                _TaskOrFuncName = value;
            }
        }

        public int MsgType
        {
            get
            {
                return _MsgType;
            }

            set
            {
                _MsgType = value;
            }
        }

        public MsgInfo()
        {
        }
    }
}
