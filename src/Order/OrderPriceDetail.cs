using System;

namespace Selnotec.ERP.Model.Order
{
    /// <summary>
    /// 支持活动类型和支持活动金额
    /// </summary>
     [Serializable()]
    public class OrderPriceDetail
    {
         /// <summary>
         /// 支持活动类型
         /// </summary>
         public PriceType PriceType { get; set; }

         /// <summary>
         /// 金额
         /// </summary>
         public Decimal Sum { get; set; }
    }
}
