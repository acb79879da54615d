/*
 * Carries an access check's status, the permitted widget names and a string-to-string name map.
 */
using System.Collections.Generic;

namespace MT5ExpertAdvisor.Code.Model
{
    public class MetatraderAccessModel
    {
        public MetatraderAccessStatus Status { get; set; }
        public IEnumerable<PermissionName> Widgets { get; set; }
        public Dictionary<string, string> NameMap { get; set; }
    }


    public enum MetatraderAccessStatus
    {
        /// <summary>
        /// Error is -1 and Success is 3, so zero means WrongKey, not success.
        /// </summary>
        Error = -1,
        WrongKey = 0,
        NoAccess = 1,
        NoServerAccess = 2,
        Success = 3,
        NoAccountAccess = 4,
    }
}
