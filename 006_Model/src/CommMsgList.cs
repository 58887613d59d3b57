/*
 * Holds one static, untyped ArrayList that every caller in the process shares; static fields are
 * never serialized.
 */
using System;
using System.Collections;

namespace Model
{
    [Serializable]
    public class CommMsgList
    {
        public CommMsgList()
        {            
        }

        public static System.Collections.ArrayList MsgList = new System.Collections.ArrayList();
    }
}
