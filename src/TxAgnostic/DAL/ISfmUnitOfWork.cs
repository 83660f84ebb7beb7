/*
 * Provides one repository per return-code table, covering majors, minors, action codes, Sfm
 * records and their detail and pairing tables, with a single Commit for changes made through any
 * of them.
 */
using TorneBex.Interfaces;

namespace TxAgnostic.DAL
{
    internal interface ISfmUnitOfWork
    {
        IRepository<MajorRetCodes> MajorRetCodes { get; }
        IRepository<MajorRetCodeDetails> MajorRetCodeDetails { get; }
        IRepository<MinorRetCodes> MinorRetCodes { get; }
        IRepository<Sfm> Sfm { get; }
        IRepository<ActionCodes> ActionCodes { get; }
        IRepository<MinorRetCodeDetails> MinorRetCodeDetails { get; }
        IRepository<ActionCodeDetails> ActionCodeDetails { get; }
        IRepository<MinorRetCodeActions> MinorRetCodeActions { get; }
        IRepository<SfmMinorRetCodes> SfmMinorRetCodes { get; }
        void Commit();
    }
}
