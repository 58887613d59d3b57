// Stand-in for the SMS and WeChat member service: messages are recorded to the file, not sent.
// The service name and user come from AppSettings WxInterfaceType and WxUserName (empty: off).
// Coupons and member pay codes cannot be had here: no coupon is found and no code is accepted.
using System.Configuration;

namespace DeviceDriver
{
    public class Coupons
    {
    }

    public class WxInterface
    {
        public static string WxInterfaceType = ConfigurationManager.AppSettings["WxInterfaceType"] ?? "";
        public static string WxUserName = ConfigurationManager.AppSettings["WxUserName"] ?? "";

        public void SendSMSMsg(string mobile, string text)
        {
            Recorder.Write("SendSMSMsg", mobile, text);
        }

        public void SendWxRechargeMsg(string interfaceID, string openId, string title, string cardNum, string status, string change,
            string remark, string text, string balance, string posName, string change2, string kind)
        {
            Recorder.Write("SendWxRechargeMsg", interfaceID, openId, title, cardNum, status, change, remark, text, balance, posName, change2, kind);
        }

        public void SendWxTradeMsg(string interfaceID, string openId, string posName, string goods, string amount, string date,
            string sheetCode, string text, string value9, string value10, string value11)
        {
            Recorder.Write("SendWxTradeMsg", interfaceID, openId, posName, goods, amount, date, sheetCode, text, value9, value10, value11);
        }

        public void SendWxScoreTradeMsg(string interfaceID, string openId, string vipName, string cardCode, string value5, string value6,
            string value7, string text, string retrieve, string total)
        {
            Recorder.Write("SendWxScoreTradeMsg", interfaceID, openId, vipName, cardCode, value5, value6, value7, text, retrieve, total);
        }

        public void SendWxScoreChangeMsg(string interfaceID, string openId, string cardCode, string remark, string total, string posName,
            string text, string change)
        {
            Recorder.Write("SendWxScoreChangeMsg", interfaceID, openId, cardCode, remark, total, posName, text, change);
        }

        public Coupons GetCoupons(int id)
        {
            Recorder.Write("GetCoupons", id);
            return null;
        }

        public bool GetCoupons()
        {
            Recorder.Write("GetCoupons");
            return false;
        }

        public bool CouponsUse(int id, string orderNo)
        {
            Recorder.Write("CouponsUse", id, orderNo);
            return false;
        }

        public string GetCardByPayCode(string payCode, out string msg)
        {
            Recorder.Write("GetCardByPayCode", payCode);
            msg = "付款码无效";
            return "";
        }

        public string ReturnPaymentCode(string payCode, decimal amount, string cardId)
        {
            Recorder.Write("ReturnPaymentCode", payCode, amount, cardId);
            return "";
        }
    }
}
