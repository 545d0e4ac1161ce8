/*
 * Declares the WCF operations the USState proxy calls: reads by code, by SysRowID, by filter or by
 * page, and two saves, each passing rows as a tableset.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace Erp.Contracts {
    /// <summary>
    /// The USState service, as USStateImpl calls it.
    /// </summary>
    [ServiceContract()]
    public interface USStateSvcContract {
        [OperationContract()]
        Erp.Tablesets.USStateListTableset Get1099StateList(string whereClause);

        [OperationContract()]
        Erp.Tablesets.USStateTableset GetByID(string us1099State);

        [OperationContract()]
        Erp.Tablesets.USStateListTableset GetList(string whereClause, int pageSize, int absolutePage, out bool morePages);

        [OperationContract()]
        Erp.Tablesets.USStateTableset GetRows(string whereClauseUSState, int pageSize, int absolutePage, out bool morePages);

        [OperationContract()]
        Erp.Tablesets.USStateTableset GetBySysRowID(System.Guid id);

        [OperationContract()]
        Erp.Tablesets.USStateTableset GetBySysRowIDs(List<System.Guid> ids);

        /// <summary>
        /// With ref, WCF sends the tableset and returns the service's version in the reply, which
        /// replaces the caller's.
        /// </summary>
        [OperationContract()]
        void Update(ref Erp.Tablesets.USStateTableset ds);

        [OperationContract()]
        Ice.BOUpdErrorTableset UpdateExt(ref Erp.Tablesets.UpdExtUSStateTableset ds, bool continueProcessingOnError, bool rollbackParentOnChildError, out bool errorsOccurred);
    }
}
