/*
 * Three outcomes of an access check; Success is zero, the default.
 */
namespace MT5ExpertAdvisor.Code.Model
{
    public enum CheckAccessResult
    {
        Success = 0,
        ShowLogin = 1,
        Failure = 2
    }
}
