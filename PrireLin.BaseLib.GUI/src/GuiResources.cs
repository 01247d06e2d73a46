/*
 * Holds the framework's fixed UI texts as static read-only LocalizedString fields, one nested
 * class per subject: connection state, data source, dataset and device state, status bar, user
 * roles, diagnosis, map editing and dialog titles. Each field passes the same category, a key
 * formed from its class and field name, an identifier string and two identical English texts.
 * GUIHelper reaches these fields by reflection. FindReflectedField finds a nested class by name,
 * searching depth first, and FetchLocalizedField then reads a public static field of it. Class and
 * field names are therefore part of the lookup, and renaming one breaks any "command|Group|Field"
 * string that names it.
 */
using CoDIA.Infrastructure.Localization;

namespace PrireLin.BaseLib.GUI
{
	/// <summary>
	/// Texts of the GUI framework, grouped by subject; the category of each is "Resources.GuiResources".
	/// </summary>
	public class GuiResources
	{
		/// <summary>
		/// Caption and tooltip pairs for each connection state. The disturbed state pairs
		/// DisturbedCaption with DisconnectedDisturbedTooltip, so a name built as "Disturbed" plus
		/// "Tooltip" finds no field, and FetchLocalizedField returns null for it.
		/// </summary>
		public class DtmConnectionStates
		{
			/// <summary>
			/// Static readonly fields are built by the nested class's type initializer once, no
			/// later than the first access. Every reader then shares that same instance.
			/// </summary>
			public static readonly LocalizedString ConnectingCaption = new LocalizedString("Resources.GuiResources", "DtmConnectionStates.ConnectingCaption", "4afc726b-9fd0-4ce2-b3b8-e5e2321281dc", "Connecting", "Connecting");
			public static readonly LocalizedString ConnectingTooltip = new LocalizedString("Resources.GuiResources", "DtmConnectionStates.ConnectingTooltip", "431eef73-5adb-47aa-98cd-298967d08988", "Connection is being established", "Connection is being established");
			public static readonly LocalizedString ConnectedCaption = new LocalizedString("Resources.GuiResources", "DtmConnectionStates.ConnectedCaption", "4d2fc62b-916e-4bb6-9865-42a4a400351f", "Connected", "Connected");
			public static readonly LocalizedString ConnectedTooltip = new LocalizedString("Resources.GuiResources", "DtmConnectionStates.ConnectedTooltip", "36c9c705-4e2b-4c7c-a1cd-ef4a1f799336", "Connection established", "Connection established");
			public static readonly LocalizedString DisturbedCaption = new LocalizedString("Resources.GuiResources", "DtmConnectionStates.DisturbedCaption", "c221b0c9-af06-4fa0-b493-550e6cd9619f", "Disturbed", "Disturbed");
			public static readonly LocalizedString DisconnectedDisturbedTooltip = new LocalizedString("Resources.GuiResources", "DtmConnectionStates.DisconnectedDisturbedTooltip", "a357cc69-5108-4df6-9fa9-51852d024bd1", "Connection is disturbed", "Connection is disturbed");
			public static readonly LocalizedString DisconnectingCaption = new LocalizedString("Resources.GuiResources", "DtmConnectionStates.DisconnectingCaption", "4b78fcd4-22c4-474b-b297-1e1d5dde8d1f", "Disconnecting", "Disconnecting");
			public static readonly LocalizedString DisconnectingTooltip = new LocalizedString("Resources.GuiResources", "DtmConnectionStates.DisconnectingTooltip", "43062685-88f6-4fd8-b649-937b22252253", "Connection is being closed", "Connection is being closed");
			public static readonly LocalizedString DisconnectedCaption = new LocalizedString("Resources.GuiResources", "DtmConnectionStates.DisconnectedCaption", "4871c00a-1722-47a9-97c1-6e3c88582dbe", "Disconnected", "Disconnected");
			public static readonly LocalizedString DisconnectedTooltip = new LocalizedString("Resources.GuiResources", "DtmConnectionStates.DisconnectedTooltip", "4d53a18f-0399-4016-850a-65d3867b5402", "No connection", "No connection");
		}

		/// <summary>
		/// Device and dataset each have a plain and a "(locked)" text, matching the locked flag
		/// that IStatusBar.UpdateDataSourceBarItem takes; which text is shown is left to the
		/// caller.
		/// </summary>
		public class DtmDataSource
		{
			public static readonly LocalizedString Device = new LocalizedString("Resources.GuiResources", "DtmDataSource.Device", "3e85b350-17bb-4002-acff-7ab507a9f921", "Data source: device", "Data source: device");
			public static readonly LocalizedString DeviceLocked = new LocalizedString("Resources.GuiResources", "DtmDataSource.DeviceLocked", "9b4a10e6-232a-4b57-827e-ed37e196b4bc", "Data source: device (locked)", "Data source: device (locked)");
			public static readonly LocalizedString Dataset = new LocalizedString("Resources.GuiResources", "DtmDataSource.Dataset", "e7b5d363-3a82-4ab4-ab1b-1421a4042555", "Data source: dataset", "Data source: dataset");
			public static readonly LocalizedString DatasetLocked = new LocalizedString("Resources.GuiResources", "DtmDataSource.DatasetLocked", "ec88a1a2-7785-4aff-9b6a-7d787e312727", "Data source: dataset (locked)", "Data source: dataset (locked)");
		}

		/// <summary>
		/// Texts exist only for the two modified states, and their field names equal the
		/// ValidModified and InvalidModified aliases of the DtmDatasetState enum. UnmodifiedValid
		/// and DtmDatasetUnknown have no text here, so a lookup by those names yields null.
		/// </summary>
		public class DtmDatasetState
		{
			public static readonly LocalizedString ValidModified = new LocalizedString("Resources.GuiResources", "DtmDatasetState.ValidModified", "0ea7891b-38e0-458e-b5ae-10e636f02253", "Dataset modified", "Dataset modified");
			public static readonly LocalizedString InvalidModified = new LocalizedString("Resources.GuiResources", "DtmDatasetState.InvalidModified", "a267a520-c329-4187-8ebb-5cf305844346", "Dataset modified, contains invalid values", "Dataset modified, contains invalid values");
		}

		/// <summary>
		/// The only device state text, for direct mode. Its wording says edits reach the device
		/// immediately, unlike the dataset texts above.
		/// </summary>
		public class DtmDeviceState
		{
			public static readonly LocalizedString DirectMode = new LocalizedString("Resources.GuiResources", "DtmDeviceState.DirectMode", "42e6924d-3017-42a5-8045-f61ea263525a", "Direct mode: changes are written to the device at once", "Direct mode: changes are written to the device at once");
		}

		/// <summary>
		/// The UserRole text ends with a colon and holds no role name itself; the role titles are
		/// kept separately in UserRoleTitles.
		/// </summary>
		public class DtmStatusBarItems
		{
			public static readonly LocalizedString UserRole = new LocalizedString("Resources.GuiResources", "DtmStatusBarItems.UserRole", "7da3aeb8-1872-4e85-862b-4c3a78a36b49", "User role:", "User role:");
			public static readonly LocalizedString OperationInProgress = new LocalizedString("Resources.GuiResources", "DtmStatusBarItems.OperationInProgress", "6a4457fc-f89e-4619-b219-986b1bde822f", "Operation in progress", "Operation in progress");
		}

		/// <summary>
		/// Titles for four roles only. DtmUserRole's Expert, Service and Unknown have no title
		/// here, so looking one up by those member names through FetchLocalizedField returns null.
		/// </summary>
		public class UserRoleTitles
		{
			public static readonly LocalizedString Observer = new LocalizedString("Resources.GuiResources", "UserRoleTitles.Observer", "7d18d4b5-8e39-478d-8465-9e499fc80f70", "Observer", "Observer");
			public static readonly LocalizedString Operator = new LocalizedString("Resources.GuiResources", "UserRoleTitles.Operator", "8cab2ada-9af8-40ef-b5c3-c014037048d6", "Operator", "Operator");
			public static readonly LocalizedString Maintenance = new LocalizedString("Resources.GuiResources", "UserRoleTitles.Maintenance", "ed22d1c0-744f-4014-8b20-ce014b8ead4e", "Maintenance", "Maintenance");
			public static readonly LocalizedString PlanningEngineer = new LocalizedString("Resources.GuiResources", "UserRoleTitles.PlanningEngineer", "31a0efba-78b5-4a34-9ac9-472d1383d64a", "Planning engineer", "Planning engineer");
		}

		/// <summary>
		/// The field names follow the DeviceDiagnosisStatus enum's alias names OutputSignalValid
		/// and DiagnosisDeactivated, not its members OutputSignalsValid and DiagnosisDectivated. A
		/// lookup by enum member name therefore finds a text only for the aliases and for the four
		/// names that are the same in both.
		/// </summary>
		public class DeviceDiagnosisStatus
		{
			public static readonly LocalizedString Failure = new LocalizedString("Resources.GuiResources", "DeviceDiagnosisStatus.Failure", "9dfce132-26cc-4bb6-aa78-809e0d585a71", "Failure", "Failure");
			public static readonly LocalizedString FunctionalCheck = new LocalizedString("Resources.GuiResources", "DeviceDiagnosisStatus.FunctionalCheck", "b25cb10d-2072-455c-b69e-a8169f0a6bf1", "Function check", "Function check");
			public static readonly LocalizedString OffSpecification = new LocalizedString("Resources.GuiResources", "DeviceDiagnosisStatus.OffSpecification", "51330c23-53c2-400a-be9e-40fa2d7e4517", "Out of specification", "Out of specification");
			public static readonly LocalizedString MaintenanceRequired = new LocalizedString("Resources.GuiResources", "DeviceDiagnosisStatus.MaintenanceRequired", "af0b7c0d-126b-4186-a663-f811cfc1daa3", "Maintenance required", "Maintenance required");
			public static readonly LocalizedString OutputSignalValid = new LocalizedString("Resources.GuiResources", "DeviceDiagnosisStatus.OutputSignalValid", "e5461cbe-7334-4d69-8e62-2d22dfe242ba", "Output signals valid", "Output signals valid");
			public static readonly LocalizedString DiagnosisDeactivated = new LocalizedString("Resources.GuiResources", "DeviceDiagnosisStatus.DiagnosisDeactivated", "fc77ad42-ed81-4dbd-99d2-eb76714adc58", "Diagnosis deactivated", "Diagnosis deactivated");
		}

		/// <summary>
		/// EditMap is the title; the other five are refusal messages for map point editing. They
		/// cover deleting the first point, inserting before it, dropping below two points,
		/// exceeding the maximum count, and inserting between points that are too close.
		/// </summary>
		public class DtmEditMap
		{
			public static readonly LocalizedString EditMap = new LocalizedString("Resources.GuiResources", "DtmEditMap.EditMap", "6fc5ad2d-fa5c-4685-bd41-efb25b7ba770", "Edit map", "Edit map");
			public static readonly LocalizedString CannotDeleteFirstPoint = new LocalizedString("Resources.GuiResources", "DtmEditMap.CannotDeleteFirstPoint", "ecea27c4-5213-48bc-9e89-cfbbd71ae8f1", "The first point cannot be deleted.", "The first point cannot be deleted.");
			public static readonly LocalizedString CannotInsertBeforeFirstPoint = new LocalizedString("Resources.GuiResources", "DtmEditMap.CannotInsertBeforeFirstPoint", "fa9005bb-7d1c-4516-b7f8-34e698083268", "No point can be inserted before the first point.", "No point can be inserted before the first point.");
			public static readonly LocalizedString DeleteMustLeaveTwoPointsAtLeast = new LocalizedString("Resources.GuiResources", "DtmEditMap.DeleteMustLeaveTwoPointsAtLeast", "ea4b4089-0476-464b-b335-70de5d330fd7", "At least two points must remain.", "At least two points must remain.");
			public static readonly LocalizedString MaxPointCountReached = new LocalizedString("Resources.GuiResources", "DtmEditMap.MaxPointCountReached", "ac8a89f1-6968-4bbc-9fd9-746303755ed5", "The maximum number of points is reached.", "The maximum number of points is reached.");
			public static readonly LocalizedString PointsTooCloseToInsert = new LocalizedString("Resources.GuiResources", "DtmEditMap.PointsTooCloseToInsert", "8cc0a456-7807-4a47-bf0d-3b5bf16223f2", "The points are too close to insert another one.", "The points are too close to insert another one.");
		}

		/// <summary>
		/// Dialogs holds a further nested class, so FindReflectedField must recurse two levels to
		/// reach Titles. Its search is depth first and returns the first nested type with the
		/// requested name.
		/// </summary>
		public class Dialogs
		{
			public class Titles
			{
				/// <summary>
				/// The key here is "Titles.Prepare", named after the innermost class only. The
				/// outer groups' keys instead start with their own class name, so this key does not
				/// contain "Dialogs".
				/// </summary>
				public static readonly LocalizedString Prepare = new LocalizedString("Resources.GuiResources", "Titles.Prepare", "ad916ef7-7f32-4574-bc6b-8ae5973b8421", "Please wait ...", "Please wait ...");
			}
		}
	}
}
