namespace MessageCenter
{
    // Класс описывает НС генератор.
    public class AutoincrementNSField : NSField
    {
        #region Constructors
        public AutoincrementNSField()
            : base("", "document%\t.eml", true)
        {
         
        }
        #endregion

        #region Overrides

        // Генерирует очередное имя.
        public override string Generate(Redemption.RDOMail mail)
        {
            // Returns the current counter and then advances it, so the first name after a reset is
            // 0, then 1, 2 and so on; the count is per field instance.
            string sret = m_countVal.ToString();
            m_countVal++;
            return sret;
        }

        // Вызывается для того, что бы сбросить состояние схемы в начало.
        public override void ResetState()
        {
            // The counter restarts at zero only when the schema resets this field's state.
            base.ResetState();
            m_countVal = 0;
        }
        #endregion

        #region Fields

        private int m_countVal;

        #endregion
    }
}
