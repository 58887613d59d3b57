// Stand-ins for the payment services (Swiftpass, Fuiou, Allinpay): no provider can be reached
// here, so every payment is recorded and answered unpaid. Only a test's own call may set Paid.
namespace DeviceDriver
{
    public enum AllinpayTransType
    {
        Consume,
        Refund
    }

    public static class PaymentService
    {
        /// <summary>
        /// False: every payment is refused. Set only by a test.
        /// </summary>
        public static bool Paid;

        internal const string Unpaid = "未支付";
    }

    public class SwiftpassInterface
    {
        public bool Pay(decimal amount, string tradeId, string barCode, System.DateTime start, out string error)
        {
            Recorder.Write("Swiftpass.Pay", amount, tradeId, barCode);
            error = PaymentService.Paid ? "" : PaymentService.Unpaid;
            return PaymentService.Paid;
        }
    }

    public class FuioupassInterface
    {
        public bool Pay(string posName, int amount, string tradeId, string barCode, string operatorName, out string error, out string show)
        {
            Recorder.Write("Fuioupass.Pay", posName, amount, tradeId, barCode, operatorName);
            error = PaymentService.Paid ? "" : PaymentService.Unpaid;
            show = error;
            return PaymentService.Paid;
        }
    }

    public class AllinpayInterface
    {
        private static int trace;

        public void CallInterface(decimal amount, AllinpayTransType transType, string barCode, out string reCode, out string reJournal,
            out string traceNo, out string tradeId, out string terminalNo, out string batchNo, out string hostSerialNo)
        {
            Recorder.Write("Allinpay.CallInterface", amount, transType, barCode);
            reCode = PaymentService.Paid ? "00" : "05";
            reJournal = PaymentService.Paid ? "" : PaymentService.Unpaid;
            traceNo = (++trace).ToString("000000");
            tradeId = "";
            terminalNo = "";
            batchNo = "";
            hostSerialNo = "";
        }
    }
}
