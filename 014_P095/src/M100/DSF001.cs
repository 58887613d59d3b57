using System;
using System.Data;

namespace P095.M100
{
    /// <summary>
    /// Data set of 95100 退款单: the online-shop orders with a refund, with the names of their codes
    /// (TypeName, OrderStatus, PayWayName, DeliveryWayName, ExpressFlagName, RefundStaticName) that
    /// the search joins from BD_Dict.
    /// </summary>
    public class DSF001 : DataSet
    {
        public DSF001()
        {
            DataSetName = "DSF001";

            DataTable order = Tables.Add("ITF_OnlineOrderSheet");
            order.Columns.Add("OrderNo", typeof(string));
            order.Columns.Add("LocID", typeof(int));
            foreach (string name in new[] { "TypeName", "OrderStatus", "CreateUser", "BusinessId", "MemberId", "Remark", "DiscountType",
                "PayWayName", "OrderAbstract", "DeliveryWayName", "PickUser", "PickPhone", "PickNo", "ExpressFlagName", "Address",
                "Person", "phone", "ExpressCompany", "ExpressNumber", "GuideCode", "GuideName", "RefundStatic", "RefundStaticName" })
            {
                order.Columns.Add(name, typeof(string));
            }
            foreach (string name in new[] { "GoodsTotalPrice", "Carriage", "DiscountPrice", "OrderTotalPrice" })
            {
                order.Columns.Add(name, typeof(decimal));
            }
            foreach (string name in new[] { "CreateDate", "PayDate", "DeliveryTime", "ComplateTime", "ApplyRefundTime" })
            {
                order.Columns.Add(name, typeof(DateTime));
            }
            order.PrimaryKey = new[] { order.Columns["OrderNo"] };
        }
    }
}
