namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface
{
    /// <summary>
    /// Sequence kinds for the FCS sequence library. The values 0, 1 and 2 go over the wire as plain
    /// uint, so existing numbers must not be renumbered.
    /// </summary>
    public class ChxWrapperConstants
    {
        public readonly static uint CHX_BKE_FCSSEQLIB_SEQKIND_SBLFNC = 0;    /* Sequence box library user-function */
        public readonly static uint CHX_BKE_FCSSEQLIB_SEQKIND_SFCSEQ = 1;    /* Sequence function chart sequence user-function */
        public readonly static uint CHX_BKE_FCSSEQLIB_SEQKIND_UNITPROC = 2;    /* Unit procedure(library text file) */
    }
}
