/*
 * Members are listed out of numeric order; explicit values, not position, count.
 */
namespace MT5ExpertAdvisor.Code.Model
{
    public enum SymbolTradeMode
    {
        Disabled = 0,
        LongOnly = 3,
        ShortOnly = 4,
        CloseOnly = 1,
        Full = 2
    }
}
