/*
 * Declares the fees data access layer. It has a Find method for each fee entity type, plus create,
 * update and delete calls for fee types, split definitions and records, imbalance splits, schemes
 * and context schemes. Queries come back as IQueryable, built from a predicate and optional
 * include expressions, while writes take entities or ids directly. It also sets a default scheme
 * context and produces insert and reseed scripts for named tables.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

using System.Linq;
using TorneBex.Interfaces;
using System.Data.SqlClient;

namespace TxFees.DAL.Interfaces
{
    public interface IFeesDal
    {

        /// <summary>
        /// Each Find method returns IQueryable, so nothing runs until the caller enumerates it, and
        /// further LINQ calls compose onto the same query. The params includes array may be empty.
        /// </summary>
        IQueryable<FeeGroups> FindFeeGroups(Expression<Func<FeeGroups, bool>> predicate, params Expression<Func<FeeGroups, object>>[] includes);

        IQueryable<FeeSchemes> FindFeeSchemes(Expression<Func<FeeSchemes, bool>> predicate, params Expression<Func<FeeSchemes, object>>[] includes);

        IQueryable<FeeContexts> FindFeeContexts(Expression<Func<FeeContexts, bool>> predicate, params Expression<Func<FeeContexts, object>>[] includes);

        IQueryable<FeeContextSchemeObjects> FindFeeContextSchemeObjects(Expression<Func<FeeContextSchemeObjects, bool>> predicate, params Expression<Func<FeeContextSchemeObjects, object>>[] includes);

        IQueryable<FeeContextSchemes> FindFeeContextSchemes(Expression<Func<FeeContextSchemes, bool>> predicate, params Expression<Func<FeeContextSchemes, object>>[] includes);

        IQueryable<FeesTickets> FindFeesTicket(Expression<Func<FeesTickets, bool>> predicate, params Expression<Func<FeesTickets, object>>[] includes);

        IQueryable<FeeTypes> FindFeeTypes(Expression<Func<FeeTypes, bool>> predicate, params Expression<Func<FeeTypes, object>>[] includes);

        IQueryable<FeeActors> FindFeeActors(Expression<Func<FeeActors, bool>> predicate, params Expression<Func<FeeActors, object>>[] includes);

        IQueryable<FeeSplitDefinitions> FindFeeSplitDefinitions(Expression<Func<FeeSplitDefinitions, bool>> predicate, params Expression<Func<FeeSplitDefinitions, object>>[] includes);

        IQueryable<OrgTypeFees> FindOrgTypeFees(Expression<Func<OrgTypeFees, bool>> predicate, params Expression<Func<OrgTypeFees, object>>[] includes);

        IQueryable<PaymentServiceTypeFees> FindPaymentServiceTypeFees(Expression<Func<PaymentServiceTypeFees, bool>> predicate, params Expression<Func<PaymentServiceTypeFees, object>>[] includes);

        IQueryable<ImbalanceSplitRecords> FindImbalanceSplitRecords(Expression<Func<ImbalanceSplitRecords, bool>> predicate, params Expression<Func<ImbalanceSplitRecords, object>>[] includes);

        IQueryable<FeeSplitRecords> FindFeeSplitRecords(Expression<Func<FeeSplitRecords, bool>> predicate, params Expression<Func<FeeSplitRecords, object>>[] includes);

        IQueryable<ImbalanceSplitDefinitions> FindImbalanceSplitDefinitions(Expression<Func<ImbalanceSplitDefinitions, bool>> predicate, params Expression<Func<ImbalanceSplitDefinitions, object>>[] includes);

        /// <summary>
        /// The context scheme object calls take whole lists, not single entities.
        /// </summary>
        void CreateFeeContextSchemeObjects(List<FeeContextSchemeObjects> feeContextSchemObjects);

        void DeleteFeeContextSchemeObjects(List<FeeContextSchemeObjects> feeContextSchemObjects);

        void UpdateFeeSplitDefinition(FeeSplitDefinitions fsd);

        /// <summary>
        /// Some Create methods return int? and others plain int, so callers of the int? ones must
        /// handle null.
        /// </summary>
        int? CreateFeesTicket(FeesTickets feesTicket);

        int? CreateFeeType(FeeTypes feeType);

        /// <summary>
        /// Despite its name, this returns the whole FeeTypes entity, not an id.
        /// </summary>
        FeeTypes FindFeeTypeIdByTag(string Tag);

        void UpdateFeeType(FeeTypes feeType);

        /// <summary>
        /// Both ticket updates address a row by id and report their outcome as bool.
        /// </summary>
        bool UpdateHashFeesTicket(int id, string hash);

        bool UpdateStatusFeesTicket(int id, string status);

        void DeleteFeeType(int id);

        int? CreateFeeSplitDefinition(FeeSplitDefinitions fsd);

        int CreateFeeSplitRecord(FeeSplitRecords fsr);

        void UpdateFeeSplitRecord(FeeSplitRecords fsr);

        void DeleteFeeSplitDefinition(int id);

        int? CreateImbalanceSplitDefinition(ImbalanceSplitDefinitions isd);

        void UpdateImbalanceSplitDefinition(ImbalanceSplitDefinitions isd);

        void DeleteImbalanceSplitDefinition(int id);

        int CreateImbalanceSplitRecord(ImbalanceSplitRecords fsr);

        void UpdateImbalanceSplitRecord(ImbalanceSplitRecords isr);

        void DeleteImbalanceSplitRecord(int id);

        void DeleteFeeSplitRecord(int id);

        int CreateFeeScheme(FeeSchemes feeScheme);
        void UpdateFeeScheme(FeeSchemes feeScheme);
        void DeleteFeeScheme(int id);

        int? CreateFeeContextScheme(FeeContextSchemes fcs);

        /// <summary>
        /// The id to unset is nullable, so a call can set a default while naming no scheme context
        /// to unset.
        /// </summary>
        void SetSchemeAsDefault(int setDefaultSchemeContextId, int? unsetDefaultSchemeContextId);

        /// <summary>
        /// tableNames is a single string, and both results come back as out strings, one for
        /// inserts and one for reseeds.
        /// </summary>
        void GetInsertReseedScripts(string tableNames, bool wrapTryCatch, out string insertsXml, out string reseedsXml);
        
    }
}
