/*
 * Account currency, leverage, balance, and trade mode kept as a raw int.
 */
namespace MT5ExpertAdvisor.Code.Model
{
    public class UserAccountData
    {
        public string Currency { get; set; }
        public int Leverage { get; set; }
        public int TradeMode { get; set; }
        public decimal Balance { get; set; }
    }
}
