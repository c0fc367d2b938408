namespace Cytato.Data.Modules.HOP.Searchers
{
    /// <summary>
    /// Criteria of the open-orders searcher. Its only criterion, "not yet carried out", is part of the
    /// searcher's own query (UitgevoerdDatum == null), so starting it sets nothing further.
    /// </summary>
    public sealed class OpdrachtOpenstaandeSearchCriteria
    {
        public void Start()
        {
        }
    }
}
