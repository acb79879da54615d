/*
 * Values start at 1, so an unset field (0) matches no member.
 */
namespace MT5ExpertAdvisor.Code.Model
{
    public enum BuildParam
    {
        ReseachTerminal = 1,
        Full = 2
    }
}
