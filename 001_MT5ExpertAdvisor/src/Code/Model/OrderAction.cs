/*
 * Order side: Buy is zero, so it is the default value.
 */
namespace MT5ExpertAdvisor.Code.Model
{
    public enum OrderAction
    {
        Buy = 0,
        Sell = 1
    }
}
