using System;

namespace NorvoBex
{
    /// <summary>
    /// Shown for an order of products or coffee beans alone; the order is reset when it closes.
    /// </summary>
    public class FormNotice : FormMessage
    {
        private FormOrderInput MAIN;

        public FormNotice(FormOrderInput main)
        {
            this.MAIN = main;
            this.SetMessage("결제가 완료되었습니다.\r\n\r\n선택하신 상품을 가져가 주세요. 감사합니다.");
            this.FormClosed += (sender, e) => this.MAIN.ResetOrderData();
        }
    }
}
