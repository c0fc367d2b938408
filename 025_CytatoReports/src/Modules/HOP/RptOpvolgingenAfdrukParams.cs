/*
 * Carries the follow-up records for the HopOpvolging report: the caller passes an
 * OpdrachtOpvolging list to the constructor instead of setting filter properties.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Wellevel.Framework.Attributes;
using DevExpress.Xpo;
using Cytato.Data.Modules.HOP.Data;
using Cytato.Data.Modules.RPT.Data.Enums;
using Cytato.Generic.Reports;

namespace Cytato.Reports.Modules.HOP
{
  [DeferredDeletion(false)]
  [NonPersistent]
  [ClsGuid("AA60C64B-2291-4736-9729-DC2DEBA30435")]
  [Description("HOP - Opvolging")]
  public class RptOpvolgingenAfdrukParams : AfdrukParams<RptOpvolgingenAfdrukParams>
  {
    #region Constructors

    public RptOpvolgingenAfdrukParams(IEnumerable<OpdrachtOpvolging> opdrachtOpvolgingLijst)
    {
      RapportID = RapportID.OPVOLGINGEN;
      // The sequence is stored as given, not enumerated or copied here, and null is not rejected.
      OpdrachtOpvolgingLijst = opdrachtOpvolgingLijst;
    }

    #endregion

    public IEnumerable<OpdrachtOpvolging> OpdrachtOpvolgingLijst { get; set; }
  }
}
