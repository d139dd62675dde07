using Microsoft.EntityFrameworkCore;
using Aldavo.Labs.Data.YardEntities.Entities;

namespace Aldavo.Labs.Data.YardEntities;

/// <summary>
/// The yard database: a set for every entity. The entities' attributes carry their tables, keys,
/// indexes and relations; the functions, procedures and their rows are mapped in the other part.
/// </summary>
public partial class YardContext : DbContext
{
    public YardContext(DbContextOptions<YardContext> options)
        : base(options)
    {
    }

    public virtual DbSet<Account> Accounts { get; set; }

    public virtual DbSet<Activity> Activities { get; set; }

    public virtual DbSet<ActivityDump> ActivityDumps { get; set; }

    public virtual DbSet<ActivityElement> ActivityElements { get; set; }

    public virtual DbSet<ActivityElementPicture> ActivityElementPictures { get; set; }

    public virtual DbSet<ActivityReason> ActivityReasons { get; set; }

    public virtual DbSet<ActivityTransmission> ActivityTransmissions { get; set; }

    public virtual DbSet<ActivityUser> ActivityUsers { get; set; }

    public virtual DbSet<AldavoSumup> AldavoSumups { get; set; }

    public virtual DbSet<AppSetting> AppSettings { get; set; }

    public virtual DbSet<Arera> Areras { get; set; }

    public virtual DbSet<Bin> Bins { get; set; }

    public virtual DbSet<BinEmptying> BinEmptyings { get; set; }

    public virtual DbSet<BinEstate> BinEstates { get; set; }

    public virtual DbSet<BinType> BinTypes { get; set; }

    public virtual DbSet<BlackBoxConfiguration> BlackBoxConfigurations { get; set; }

    public virtual DbSet<Budget> Budgets { get; set; }

    public virtual DbSet<BudgetMngValue> BudgetMngValues { get; set; }

    public virtual DbSet<BudgetOrder> BudgetOrders { get; set; }

    public virtual DbSet<BudgetStaff> BudgetStaffs { get; set; }

    public virtual DbSet<BudgetStaffValue> BudgetStaffValues { get; set; }

    public virtual DbSet<BudgetValue> BudgetValues { get; set; }

    public virtual DbSet<CalendarKind> CalendarKinds { get; set; }

    public virtual DbSet<CcsBin> CcsBins { get; set; }

    public virtual DbSet<CcsDataRecord> CcsDataRecords { get; set; }

    public virtual DbSet<CcsVehicle> CcsVehicles { get; set; }

    public virtual DbSet<CensusItem> CensusItems { get; set; }

    public virtual DbSet<CitiesSumup> CitiesSumups { get; set; }

    public virtual DbSet<Company> Companies { get; set; }

    public virtual DbSet<Comuni> Comunis { get; set; }

    public virtual DbSet<CostCenter> CostCenters { get; set; }

    public virtual DbSet<Customer> Customers { get; set; }

    public virtual DbSet<DailyTrip> DailyTrips { get; set; }

    public virtual DbSet<DesignPoint> DesignPoints { get; set; }

    public virtual DbSet<Device> Devices { get; set; }

    public virtual DbSet<DeviceAuthorizationRequest> DeviceAuthorizationRequests { get; set; }

    public virtual DbSet<DevicesEvent> DevicesEvents { get; set; }

    public virtual DbSet<DigitalHubConfig> DigitalHubConfigs { get; set; }

    public virtual DbSet<DigitalHubConfigCalendar> DigitalHubConfigCalendars { get; set; }

    public virtual DbSet<DigitalHubConfigCalendarService> DigitalHubConfigCalendarServices { get; set; }

    public virtual DbSet<DigitalHubConfigLink> DigitalHubConfigLinks { get; set; }

    public virtual DbSet<DigitalHubConfigWasteDictionary> DigitalHubConfigWasteDictionaries { get; set; }

    public virtual DbSet<DigitalHubConfigWasteType> DigitalHubConfigWasteTypes { get; set; }

    public virtual DbSet<DigitalHubPoiType> DigitalHubPoiTypes { get; set; }

    public virtual DbSet<DigitalHubService> DigitalHubServices { get; set; }

    public virtual DbSet<DigitalHubView> DigitalHubViews { get; set; }

    public virtual DbSet<Document> Documents { get; set; }

    public virtual DbSet<DocumentType> DocumentTypes { get; set; }

    public virtual DbSet<EcoAccess> EcoAccesses { get; set; }

    public virtual DbSet<EcoDelivery> EcoDeliveries { get; set; }

    public virtual DbSet<EconomyArera> EconomyAreras { get; set; }

    public virtual DbSet<EconomyBinType> EconomyBinTypes { get; set; }

    public virtual DbSet<EconomyFueling> EconomyFuelings { get; set; }

    public virtual DbSet<EconomyOtherCost> EconomyOtherCosts { get; set; }

    public virtual DbSet<EconomyUserType> EconomyUserTypes { get; set; }

    public virtual DbSet<EconomyVehicleType> EconomyVehicleTypes { get; set; }

    public virtual DbSet<EconomyWasteType> EconomyWasteTypes { get; set; }

    public virtual DbSet<Equipment> Equipment { get; set; }

    public virtual DbSet<EquipmentCheck> EquipmentChecks { get; set; }

    public virtual DbSet<EquipmentType> EquipmentTypes { get; set; }

    public virtual DbSet<EquipmentUser> EquipmentUsers { get; set; }

    public virtual DbSet<EquipmentYard> EquipmentYards { get; set; }

    public virtual DbSet<Estate> Estates { get; set; }

    public virtual DbSet<ExpiryAlert> ExpiryAlerts { get; set; }

    public virtual DbSet<FixActivity> FixActivities { get; set; }

    public virtual DbSet<FixActivityGroup> FixActivityGroups { get; set; }

    public virtual DbSet<FixActivityService> FixActivityServices { get; set; }

    public virtual DbSet<FixCard> FixCards { get; set; }

    public virtual DbSet<FixCardVehicle> FixCardVehicles { get; set; }

    public virtual DbSet<FixCheckList> FixCheckLists { get; set; }

    public virtual DbSet<FixDocument> FixDocuments { get; set; }

    public virtual DbSet<FixExpiry> FixExpiries { get; set; }

    public virtual DbSet<FixExpiryRule> FixExpiryRules { get; set; }

    public virtual DbSet<FixGarage> FixGarages { get; set; }

    public virtual DbSet<FixService> FixServices { get; set; }

    public virtual DbSet<FixServiceRow> FixServiceRows { get; set; }

    public virtual DbSet<FixServiceRowDetail> FixServiceRowDetails { get; set; }

    public virtual DbSet<FleetActivitiesList> FleetActivitiesLists { get; set; }

    public virtual DbSet<FleetActivity> FleetActivities { get; set; }

    public virtual DbSet<FollowEvent> FollowEvents { get; set; }

    public virtual DbSet<FollowItem> FollowItems { get; set; }

    public virtual DbSet<FollowTripAnalyticRefinedSession> FollowTripAnalyticRefinedSessions { get; set; }

    public virtual DbSet<GestoCampaign> GestoCampaigns { get; set; }

    public virtual DbSet<IrregularityType> IrregularityTypes { get; set; }

    public virtual DbSet<ItemMovement> ItemMovements { get; set; }

    public virtual DbSet<ItemType> ItemTypes { get; set; }

    public virtual DbSet<Job> Jobs { get; set; }

    public virtual DbSet<Location> Locations { get; set; }

    public virtual DbSet<Mission> Missions { get; set; }

    public virtual DbSet<MissionPicture> MissionPictures { get; set; }

    public virtual DbSet<MissionSign> MissionSigns { get; set; }

    public virtual DbSet<ObjectStoredTicket> ObjectStoredTickets { get; set; }

    public virtual DbSet<Operator> Operators { get; set; }

    public virtual DbSet<Order> Orders { get; set; }

    public virtual DbSet<Planning> Plannings { get; set; }

    public virtual DbSet<PlanningItem> PlanningItems { get; set; }

    public virtual DbSet<Presence> Presences { get; set; }

    public virtual DbSet<QualitySheet> QualitySheets { get; set; }

    public virtual DbSet<QualitySheetCategory> QualitySheetCategories { get; set; }

    public virtual DbSet<QualitySheetCategoryRow> QualitySheetCategoryRows { get; set; }

    public virtual DbSet<RdsReport> RdsReports { get; set; }

    public virtual DbSet<RefreshToken> RefreshTokens { get; set; }

    public virtual DbSet<Report> Reports { get; set; }

    public virtual DbSet<ReportConfig> ReportConfigs { get; set; }

    public virtual DbSet<ReportCronScheduler> ReportCronSchedulers { get; set; }

    public virtual DbSet<ReportOrder> ReportOrders { get; set; }

    public virtual DbSet<ReportStat> ReportStats { get; set; }

    public virtual DbSet<Service> Services { get; set; }

    public virtual DbSet<ServiceCalendar> ServiceCalendars { get; set; }

    public virtual DbSet<ServiceClass> ServiceClasses { get; set; }

    public virtual DbSet<ServiceCost> ServiceCosts { get; set; }

    public virtual DbSet<ServiceDaysTimeShift> ServiceDaysTimeShifts { get; set; }

    public virtual DbSet<ServiceLocation> ServiceLocations { get; set; }

    public virtual DbSet<ServiceType> ServiceTypes { get; set; }

    public virtual DbSet<Signal> Signals { get; set; }

    public virtual DbSet<SignalLog> SignalLogs { get; set; }

    public virtual DbSet<SignalNote> SignalNotes { get; set; }

    public virtual DbSet<SignalPicture> SignalPictures { get; set; }

    public virtual DbSet<SignalRequest> SignalRequests { get; set; }

    public virtual DbSet<SignalVehicle> SignalVehicles { get; set; }

    public virtual DbSet<SignalVehiclePicture> SignalVehiclePictures { get; set; }

    public virtual DbSet<SignalView> SignalViews { get; set; }

    public virtual DbSet<SnapCampaign> SnapCampaigns { get; set; }

    public virtual DbSet<SnapField> SnapFields { get; set; }

    public virtual DbSet<SnapItem> SnapItems { get; set; }

    public virtual DbSet<SnapItemDocument> SnapItemDocuments { get; set; }

    public virtual DbSet<SnapValue> SnapValues { get; set; }

    public virtual DbSet<Street> Streets { get; set; }

    public virtual DbSet<Survey> Surveys { get; set; }

    public virtual DbSet<SurveyResult> SurveyResults { get; set; }

    public virtual DbSet<SurveyStep> SurveySteps { get; set; }

    public virtual DbSet<SurveyStepQuestion> SurveyStepQuestions { get; set; }

    public virtual DbSet<SurveyStepQuestionOption> SurveyStepQuestionOptions { get; set; }

    public virtual DbSet<Ticket> Tickets { get; set; }

    public virtual DbSet<TicketDocument> TicketDocuments { get; set; }

    public virtual DbSet<TicketLog> TicketLogs { get; set; }

    public virtual DbSet<TimeShift> TimeShifts { get; set; }

    public virtual DbSet<User> Users { get; set; }

    public virtual DbSet<UserCalendar> UserCalendars { get; set; }

    public virtual DbSet<UserDocumentType> UserDocumentTypes { get; set; }

    public virtual DbSet<UserExpiryType> UserExpiryTypes { get; set; }

    public virtual DbSet<UserServiceSkill> UserServiceSkills { get; set; }

    public virtual DbSet<UserType> UserTypes { get; set; }

    public virtual DbSet<Vehicle> Vehicles { get; set; }

    public virtual DbSet<VehicleCalendar> VehicleCalendars { get; set; }

    public virtual DbSet<VehicleDevice> VehicleDevices { get; set; }

    public virtual DbSet<VehicleHistory> VehicleHistories { get; set; }

    public virtual DbSet<VehicleInsurance> VehicleInsurances { get; set; }

    public virtual DbSet<VehicleOdometer> VehicleOdometers { get; set; }

    public virtual DbSet<VehicleOnBoardRegister> VehicleOnBoardRegisters { get; set; }

    public virtual DbSet<VehicleOrder> VehicleOrders { get; set; }

    public virtual DbSet<VehicleOrderHistory> VehicleOrderHistories { get; set; }

    public virtual DbSet<VehicleType> VehicleTypes { get; set; }

    public virtual DbSet<VehicleTypeClass> VehicleTypeClasses { get; set; }

    public virtual DbSet<VehicleWarranty> VehicleWarranties { get; set; }

    public virtual DbSet<VwBinsForStore> VwBinsForStores { get; set; }

    public virtual DbSet<VwCompactActivity> VwCompactActivities { get; set; }

    public virtual DbSet<VwCompactVehicle> VwCompactVehicles { get; set; }

    public virtual DbSet<VwDeliveredBinsByDate> VwDeliveredBinsByDates { get; set; }

    public virtual DbSet<VwDeliveryExite> VwDeliveryExites { get; set; }

    public virtual DbSet<VwEconomyAreraYearlyCost> VwEconomyAreraYearlyCosts { get; set; }

    public virtual DbSet<VwEconomyBinTypesYearlyCost> VwEconomyBinTypesYearlyCosts { get; set; }

    public virtual DbSet<VwEconomyFuelTypesYearlyCost> VwEconomyFuelTypesYearlyCosts { get; set; }

    public virtual DbSet<VwEconomyMaintenanceYearlyCost> VwEconomyMaintenanceYearlyCosts { get; set; }

    public virtual DbSet<VwEconomyUsersYearlyCost> VwEconomyUsersYearlyCosts { get; set; }

    public virtual DbSet<VwEconomyVehiclesYearlyCost> VwEconomyVehiclesYearlyCosts { get; set; }

    public virtual DbSet<VwEconomyWasteTypesYearlyCost> VwEconomyWasteTypesYearlyCosts { get; set; }

    public virtual DbSet<VwServiceBin> VwServiceBins { get; set; }

    public virtual DbSet<VwServiceSelectorOption> VwServiceSelectorOptions { get; set; }

    public virtual DbSet<VwUserSelectorOption> VwUserSelectorOptions { get; set; }

    public virtual DbSet<VwVehicleSelectorOption> VwVehicleSelectorOptions { get; set; }

    public virtual DbSet<WasteType> WasteTypes { get; set; }

    public virtual DbSet<Yard> Yards { get; set; }

    public virtual DbSet<YardAppointment> YardAppointments { get; set; }

    public virtual DbSet<YardCalendar> YardCalendars { get; set; }

    public virtual DbSet<YardWasteType> YardWasteTypes { get; set; }

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // The rows of the calendar functions have no key and no table: they are read only through
        // the functions.
        modelBuilder.Entity<Models.ServiceCalendarDate>().HasNoKey().ToTable((string?)null);
        modelBuilder.Entity<Models.ServiceCalendarSlot>().HasNoKey().ToTable((string?)null);

        // The Vw* classes are read-only views of the database, each named as its class.
        foreach (var view in modelBuilder.Model.GetEntityTypes().Where(e => e.ClrType.Name.StartsWith("Vw")).ToList())
            modelBuilder.Entity(view.ClrType).ToView(view.ClrType.Name);

        OnModelCreatingPartial(modelBuilder);
    }

    partial void OnModelCreatingPartial(ModelBuilder modelBuilder);
}
