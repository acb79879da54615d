/*
 * Maps each symbol name to alternative names, plus a separate symbol list.
 */
using System.Collections.Generic;

namespace MT5ExpertAdvisor.Code.Model
{
    public class SymbolsSynonymsModel
    {
        public Dictionary<string, string[]> Synonyms { get; set; }
        public string[] SignalCentreSymbols { get; set; }
    }
}
