namespace NorvoBex
{
    /// <summary>
    /// Error screen shown by FormOrderInput.ErrorProcess.
    /// </summary>
    public class FormError : FormMessage
    {
        public FormError()
        {
            this.SetMessage("시스템 오류 혹은 점검 중입니다.\r\n\r\n관리자에게 문의해 주세요.");
        }
    }
}
