/*
 * Plain data carriers for analytics reports and their filters: task lists, pipeline and forecast
 * rows, campaign and e-marketing results, revenue by period, sales by rep or product, won/lost and
 * close-reason counts, and marketing leads. Only three types hold logic. AnalyticsPipeline and
 * PPPRe start every id and status list empty in their constructors, and CustomFilters computes
 * HasValue from its filter fields. AnalyticsPipeline and CustomFilters carry the same set of
 * filters. The first keeps its id lists as lists that start empty, while the second keeps them as
 * arrays that stay null until assigned, and HasValue tests for exactly that.
 */
using System;
using System.Collections.Generic;

namespace act.web.api.models.Analytics
{
    /// <summary>
    /// One task-list row, giving the activity type both as display text in Type and as a numeric
    /// TypeId, plus how many contacts the activity involves.
    /// </summary>
    public class TaskListActivity
    {
        public string Id { get; set; }
        public string AccessorActivityId { get; set; }
        public int ContactCount { get; set; }
        public DateTime StartTime { get; set; }
        public string Regarding { get; set; }
        public string Type { get; set; }
        public int TypeId { get; set; }
        public string Priority { get; set; }
        public string ScheduledWith { get; set; }
    }
    /// <summary>
    /// Filter set for pipeline analytics. The scalar filters are nullable, so an omitted value
    /// stays distinct from a real zero or false; for example, OmitPrivate null is different from
    /// OmitPrivate false.
    /// </summary>
    public class AnalyticsPipeline
    {
        /// <summary>
        /// Starts each of the five id and status lists empty rather than null, so code can add to
        /// them or loop over them as soon as the object exists.
        /// </summary>
        public AnalyticsPipeline()
        {
            this.TypeIds = new List<string>();
            this.UserIds = new List<string>();
            this.StageIds = new List<string>();
            this.PickListItemIds = new List<string>();
            this.Statuses = new List<string>();
        }
        public DateTime? Start { get; set; }
        public DateTime? End { get; set; }
        public int? DateType { get; set; }
        public int? ValueType { get; set; }
        public int? ProbabilityValue { get; set; }
        /// <summary>
        /// ProbabilityValue travels with probabilityOperation, and AmountValue with
        /// AmountOperation. The operation text is kept exactly as given, with no check here.
        /// </summary>
        public string probabilityOperation { get; set; }
        public decimal? AmountValue { get; set; }
        public string AmountOperation { get; set; }
        public bool? OmitPrivate { get; set; }
        public List<string> TypeIds { get; set; }
        public List<string> UserIds { get; set; }
        public List<string> StageIds { get; set; }
        public List<string> PickListItemIds { get; set; }
        public List<string> Statuses { get; set; }
    }
    /// <summary>
    /// Per-campaign lead totals. TotalValue and WeightedValue are stored as given and are not
    /// derived here from LeadCount.
    /// </summary>
    public class CampaignLeadInfo
    {
        public Guid CampaignId { get; set; }
        public string CampaignName { get; set; }
        public int LeadCount { get; set; }
        public decimal TotalValue { get; set; }
        public decimal WeightedValue { get; set; }
    }
    public class CampaignInfo
    {
        public Guid CampaignId { get; set; }
        public string CampaignName { get; set; }
        public DateTime SendDate { get; set; }
    }
    /// <summary>
    /// Sends and Clicks each have a unique counterpart (UniqueSends, UniqueClicks), but Opens does
    /// not.
    /// </summary>
    public class CampaignResult
    {
        public DateTime CampaignDate { get; set; }
        public string CampaignName { get; set; }
        public int Sends { get; set; }
        public int Opens { get; set; }
        public int Clicks { get; set; }
        public int UniqueClicks { get; set; }
        public int UniqueSends { get; set; }
    }
    public class CloseReasonDetails
    {
        public Guid OppId { get; set; }
        public string OppName { get; set; }
        public string Status { get; set; }
        public string CloseReason { get; set; }
        public decimal ActualValue { get; set; }
        public DateTime ActualCloseDate { get; set; }
    }
    /// <summary>
    /// Actual and Projected are nullable, so a period can carry one without the other. Potential is
    /// a plain decimal and reads 0 when never set.
    /// </summary>
    public class PeriodicActualAndPredictedRevenue
    {
        public string TimePeriod { get; set; }
        public decimal? Actual { get; set; }
        public decimal Potential { get; set; }
        public decimal? Projected { get; set; }
    }
    /// <summary>
    /// Its constructor fills the lists the same way AnalyticsPipeline does. Its properties,
    /// however, have no access modifier, which makes them private, so only code inside PPPRe can
    /// read or set them.
    /// </summary>
    public class PPPRe
    {
        public PPPRe()
        {
            this.TypeIds = new List<string>();
            this.UserIds = new List<string>();
            this.StageIds = new List<string>();
            this.PickListItemIds = new List<string>();
            this.Statuses = new List<string>();
        }
        DateTime? Start { get; set; }
        DateTime? End { get; set; }
        int? DateType { get; set; }
        int? ValueType { get; set; }
        int? ProbabilityValue { get; set; }
        string probabilityOperation { get; set; }
        decimal? AmountValue { get; set; }
        string AmountOperation { get; set; }
        bool? OmitPrivate { get; set; }
        List<string> TypeIds { get; set; }
        List<string> UserIds { get; set; }
        List<string> StageIds { get; set; }
        List<string> PickListItemIds { get; set; }
        List<string> Statuses { get; set; }
    }
    public class KpiData
    {
        public string Label { get; set; }
        public decimal Value { get; set; }
    }
    /// <summary>
    /// Same shape as KpiData, with NumbericFormat text carried alongside the value.
    /// </summary>
    public class CustomData
    {
        public string Label { get; set; }
        public decimal Value { get; set; }
        public string NumbericFormat { get; set; }
    }
    /// <summary>
    /// Same filters as AnalyticsPipeline, but with arrays instead of lists. Nothing initializes the
    /// arrays, so each stays null until set, and HasValue depends on that.
    /// </summary>
    public class CustomFilters
    {
        public DateTime? Start { get; set; }
        public DateTime? End { get; set; }
        public int? DateType { get; set; }
        public int? ValueType { get; set; }
        public string[] TypeIds { get; set; }
        public string[] UserIds { get; set; }
        public string[] StageIds { get; set; }
        public string[] Statuses { get; set; }
        public string[] PickListItemIds { get; set; }
        public int? ProbabilityValue { get; set; }
        public string ProbabilityOperation { get; set; }
        public decimal? AmountValue { get; set; }
        public string AmountOperation { get; set; }
        public bool? OmitPrivate { get; set; }
        public bool HasValue
        {
            get
            {
                // True when at least one filter is given. An array counts once it is non-null,
                // even if empty, so setting only TypeIds = new string[0] makes this true. The two
                // operation strings count only when non-null and non-empty, so setting only
                // ProbabilityOperation = "" leaves it false. The single | evaluates every operand,
                // and each operand is a plain check with no side effects.
                return Start.HasValue | End.HasValue | DateType.HasValue | TypeIds != null | UserIds != null | StageIds != null | PickListItemIds != null | ValueType.HasValue | Statuses != null | ProbabilityValue.HasValue | !string.IsNullOrEmpty(ProbabilityOperation) | AmountValue.HasValue | !string.IsNullOrEmpty(AmountOperation) | OmitPrivate.HasValue;
            }
        }
    }
    public class ForecastByProductDetail
    {
        public string OppName { get; set; }
        public string ProductName { get; set; }
        public int ProbabilityPct { get; set; }
        public string Status { get; set; }
        public decimal ProductWeightedValue { get; set; }
        public DateTime EstCloseDate { get; set; }
    }
    public class ForecastByRepDetail
    {
        public string OppName { get; set; }
        public string RepName { get; set; }
        public int ProbabilityPct { get; set; }
        public string Status { get; set; }
        public decimal WeightedValue { get; set; }
        public DateTime EstCloseDate { get; set; }
    }
    /// <summary>
    /// Ids here are strings, while several report rows below use Guid ids.
    /// </summary>
    public class PipelineOpportunity
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string ContactName { get; set; }
        public string CompanyName { get; set; }
        public string StageId { get; set; }
        public string StageName { get; set; }
        public DateTime EstCloseDate { get; set; }
        public decimal TotalValue { get; set; }
        public decimal WeightedValue { get; set; }
        public int ContactCount { get; set; }
        public int ProbabilityPct { get; set; }
    }
    /// <summary>
    /// Ordinal travels with each stage count and gives a position that is separate from StageId and
    /// StageName.
    /// </summary>
    public class OpportunityStageCount
    {
        public string StageId { get; set; }
        public string StageName { get; set; }
        public decimal Value { get; set; }
        public int Count { get; set; }
        public int Ordinal { get; set; }
    }
    public class SalesByProductDetail
    {
        public string OppName { get; set; }
        public string ProductName { get; set; }
        public decimal ProductValue { get; set; }
        public DateTime ClosedDate { get; set; }
    }
    public class SalesByRepDetail
    {
        public string OppName { get; set; }
        public string RepName { get; set; }
        public decimal OppValue { get; set; }
        public DateTime ClosedDate { get; set; }
    }
    public class TimeInStage
    {
        public Guid StageId { get; set; }
        public string StageName { get; set; }
        public decimal AvgDays { get; set; }
    }
    /// <summary>
    /// Count and Percent are stored as given. Nothing here keeps Percent consistent with
    /// EmarketingHistory.Sends.
    /// </summary>
    public class EmailAction
    {
        public string Action { get; set; }
        public int Count { get; set; }
        public int Percent { get; set; }
    }
    /// <summary>
    /// EmailActions has no initializer, so it is null until assigned.
    /// </summary>
    public class EmarketingHistory
    {
        public int Sends { get; set; }
        public List<EmailAction> EmailActions { get; set; }
    }
    /// <summary>
    /// The percent fields here are decimals, whereas SalesByRep, SalesByProduct and WonLostMetrics
    /// keep their percents as int.
    /// </summary>
    public class ForecastByRep
    {
        public string SalesRep { get; set; }
        public Guid UserId { get; set; }
        public decimal TotalValue { get; set; }
        public decimal WeightedValue { get; set; }
        public int OppCount { get; set; }
        public decimal TotalValuePercent { get; set; }
        public decimal WeightedValuePercent { get; set; }
        public decimal CountPercent { get; set; }
    }
    public class ForecastByProduct
    {
        public Guid ProductId { get; set; }
        public string ProductName { get; set; }
        public decimal TotalValue { get; set; }
        public decimal WeightedValue { get; set; }
        public int OppCount { get; set; }
        public decimal TotalValuePercent { get; set; }
        public decimal WeightedValuePercent { get; set; }
        public decimal CountPercent { get; set; }
    }
    public class PeriodicRevenueAndCost
    {
        public string TimePeriod { get; set; }
        public string AlternateText { get; set; }
        public decimal Revenue { get; set; }
        public decimal Cost { get; set; }
        public int OppCount { get; set; }
    }
    /// <summary>
    /// Start and End are non-nullable DateTime values and read DateTime.MinValue when never set.
    /// Only FiscalYearStart can be left null.
    /// </summary>
    public class PeriodicRevenueArgs
    {
        public Interval Interval { get; set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public int? FiscalYearStart { get; set; }
    }
    /// <summary>
    /// Percent is an int, so it holds whole percentages only.
    /// </summary>
    public class SalesByProduct
    {
        public Guid ProductId { get; set; }
        public string ProductName { get; set; }
        public decimal Revenue { get; set; }
        public int Percent { get; set; }
    }
    public class SalesByRep
    {
        public string SalesRep { get; set; }
        public decimal Revenue { get; set; }
        public int OppCount { get; set; }
        public int RevenuePercent { get; set; }
        public int CountPercent { get; set; }
    }
    public class UserActivityDetail
    {
        public Guid ActivityId { get; set; }
        public string Regarding { get; set; }
        public DateTime StartTime { get; set; }
        public string Type { get; set; }
        public string UserName { get; set; }
        public string ContactName { get; set; }
        public string Location { get; set; }
    }
    public class UserActivityCount
    {
        public Guid UserId { get; set; }
        public string UserName { get; set; }
        public int ActivityCount { get; set; }
    }
    public class CloseReasonCount
    {
        public string Reason { get; set; }
        public int Count { get; set; }
    }
    /// <summary>
    /// One row per Status, with revenue and count shown both as totals and as int percentages.
    /// </summary>
    public class WonLostMetrics
    {
        public string Status { get; set; }
        public decimal Revenue { get; set; }
        public int Count { get; set; }
        public int RevenuePercent { get; set; }
        public int CountPercent { get; set; }
    }
    /// <summary>
    /// Contact identity and contact details, together with e-mail counts. Clicks and opens each
    /// keep both a total and a unique count.
    /// </summary>
    public class MarketingLead
    {
        public string ContactId { get; set; }
        public string ContactName { get; set; }
        public string CompanyName { get; set; }
        public string BusinessPhone { get; set; }
        public string BusinessEmail { get; set; }
        public int AMAScore { get; set; }
        public int Sends { get; set; }
        public int TotalClicks { get; set; }
        public int TotalOpens { get; set; }
        public int UniqueClicks { get; set; }
        public int UniqueOpens { get; set; }
    }


}
