/*
 * Registers an in-memory catalogue with the service locator and builds a three-line order with one
 * suit line. It then spreads the order discount over the lines and prints the line summary, the
 * status text and one product entry per non-suit line.
 */
using System;
using Selnotec.Card.DTO;
using Selnotec.Domain.Core.Cluster;
using Selnotec.Domain.Service;
using Selnotec.ERP.Model.Order;

namespace OrderExample
{
    /// <summary>
    /// Builds a small order and prints what the library makes of it.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            ProductService productService = new ProductService();
            productService.Add("A1", "P100", "10,11");
            productService.Add("B2", "P200", "20");
            productService.Add("S3", "P300", "30");
            // This registration must come before ConvertToProductOrPCIDDTO, which reads each
            // line's product id and categories back from the catalogue registered under this name.
            ServiceLocator.Register("productService", productService);

            OrderInfo order = new OrderInfo();
            order.AddDetail(new OrderDetailInfo(order, 7, "A1", "Shirt", "pc", 2, 100m, 0m, "L", false, false, false));
            order.AddDetail(new OrderDetailInfo(order, 8, "B2", "Scarf", "pc", 1, 50m, 10m, "M", false, false, false));
            OrderDetailInfo suitItem = new OrderDetailInfo(order, 9, "S3", "Suit part", "pc", 1, 30m, 0m, "M", false, false, false);
            suitItem.SuitCode = "T01";
            order.AddDetail(suitItem);
            // Goods are 200 + 50 + 30 = 280 before line discounts and 270 after them, so the
            // scarf's own 10 off is spread over all three lines.
            order.CalculateDetailDiscount();

            Console.WriteLine("Details: " + order.FormatDetails(null));
            Console.WriteLine("Status: " + OrderInfo.GetOrderStatusDescription(order.Status));
            foreach (ProductOrPCIDDTO dto in order.ConvertToProductOrPCIDDTO())
            {
                Console.WriteLine("Product {0}: {1} in {2}", dto.ProductCode, dto.ProductTotalMoney, dto.PCID);
            }
        }
    }
}
