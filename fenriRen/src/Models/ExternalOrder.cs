/*
 * An external order with its order numbers, order time, status text, assigned customer, remark and
 * shipping kind.
 */
using System;
using fenriRen.WebService;
using SQLite;
using Xamarin.Forms;

namespace fenriRen.Models
{
    public class ExternalOrder : BaseItem
    {
        //Attributes
        public string Number { get; set; }
        public string OrderNumber { get; set; }
        public DateTime OrderTime { get; set; }
        public string OrderStatus { get; set; }
        public string AssignedCustomerName { get; set; }
        public string AssignedCustomerId { get; set; }
        /// <summary>
        /// OrderNumber2 has its own delivery date, OrderNumber2DeliveryDate, which stays
        /// DateTime.MinValue until set.
        /// </summary>
        public string OrderNumber2 { get; set; }
        public string OrderRemark { get; set; }
        public string ShippingKind { get; set; }
        public DateTime OrderNumber2DeliveryDate { get; set; }
    }
}
