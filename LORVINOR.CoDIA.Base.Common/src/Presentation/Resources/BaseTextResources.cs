/*
 * Holds the shared localized text table for the base layer as nested classes of static readonly
 * LocalizedString fields, grouped by topic: error texts and captions, dialog titles, map editing
 * messages, connection, data source, dataset and device states, status bar items, device diagnosis
 * and user roles. Every entry passes the same group name, a key that spells the nested class path
 * plus the entry name, an identifier, a default text and a description. Each field is built once,
 * when its class's static fields are first initialized, and the same instance is then handed to
 * every caller.
 */
using CoDIA.Infrastructure.Localization;

namespace LORVINOR.CoDIA.Base.Common.Presentation.Resources
{
	/// <summary>
	/// Only a container for the nested classes; it declares no members of its own, and callers
	/// reach entries by the full path, such as BaseTextResources.Errors.ShowHelpFileError.
	/// </summary>
	public class BaseTextResources
	{
		/// <summary>
		/// Error texts, with a nested Captions class for message box titles; both use keys
		/// beginning with "Errors.".
		/// </summary>
		public class Errors
		{
			/// <summary>
			/// The default text has a {0} slot for the help file name. If it is filled like
			/// string.Format with "manual.chm", it reads: Helpfile "manual.chm" could not be
			/// opened. Whoever formats it must supply that one argument.
			/// </summary>
			public static readonly LocalizedString ShowHelpFileError = new LocalizedString("Presentation.Resources.BaseTextResources", "Errors.ShowHelpFileError", "BB1F4CC6-9CF0-413d-90AF-11E3ED327D2E", "Helpfile \"{0}\" could not be opened.", "The error string for showing helpfile");

			/// <summary>
			/// Its key is "Errors.Captions.ResponseErrorCaption", so the key follows the nesting
			/// under Errors rather than starting a new top-level group.
			/// </summary>
			public class Captions
			{
				public static readonly LocalizedString ResponseErrorCaption = new LocalizedString("Presentation.Resources.BaseTextResources", "Errors.Captions.ResponseErrorCaption", "0A1D4722-2079-4daa-8EF8-845D7CA78935", "Response Error", "The error caption for message boxes");
			}
		}
		
		/// <summary>
		/// Dialog texts with one nested Titles class; the key "Dialogs.Titles.Prepare" follows that
		/// two-level path.
		/// </summary>
		public class Dialogs
		{
			public class Titles
			{
				/// <summary>
				/// The default text ends in " ..." and takes no format arguments.
				/// </summary>
				public static readonly LocalizedString Prepare  = new LocalizedString("Presentation.Resources.BaseTextResources", "Dialogs.Titles.Prepare", "BA32F788-0665-4f2e-B79C-5CA8E9FEB398", "Please wait while preparing ...", "The prepare title for dialogs");
			}
		}

		/// <summary>
		/// Messages for editing a map of points. Unlike the other groups, the default text and the
		/// description of each entry are the same camelCase word that ends the key, such as
		/// "maxPointCountReached", rather than a readable sentence.
		/// </summary>
		public class DtmEditMap
		{
			/// <summary>
			/// None of these six entries has a {0} slot, so no limit or point number can be put
			/// into the text.
			/// </summary>
			public static readonly LocalizedString MaxPointCountReached = new LocalizedString("Presentation.Resources.BaseTextResources", "DtmEditMap.MaxPointCountReached", "A2432E36-38F1-4f92-88AE-FB44C33EE35E", "maxPointCountReached", "maxPointCountReached");
			public static readonly LocalizedString CannotInsertBeforeFirstPoint = new LocalizedString("Presentation.Resources.BaseTextResources", "DtmEditMap.CannotInsertBeforeFirstPoint", "AF859A77-6764-4d2f-BA62-5A53AE0E6F8D", "cannotInsertBeforeFirstPoint", "cannotInsertBeforeFirstPoint");
			public static readonly LocalizedString PointsTooCloseToInsert = new LocalizedString("Presentation.Resources.BaseTextResources", "DtmEditMap.PointsTooCloseToInsert", "3C4E271B-2FAF-4a87-83EA-DB4446456670", "pointsTooCloseToInsert", "pointsTooCloseToInsert");
			public static readonly LocalizedString CannotDeleteFirstPoint = new LocalizedString("Presentation.Resources.BaseTextResources", "DtmEditMap.CannotDeleteFirstPoint", "A726F642-9899-4170-8A03-19C8790C2900", "cannotDeleteFirstPoint", "cannotDeleteFirstPoint");
			/// <summary>
			/// The key names a rule of at least two points left after a delete; the text itself
			/// carries no count.
			/// </summary>
			public static readonly LocalizedString DeleteMustLeaveTwoPointsAtLeast = new LocalizedString("Presentation.Resources.BaseTextResources", "DtmEditMap.DeleteMustLeaveTwoPointsAtLeast", "4093A999-F14A-489c-AA3D-934C317B9F5F", "deleteMustLeaveTwoPointsAtLeast", "deleteMustLeaveTwoPointsAtLeast");
			public static readonly LocalizedString EditMap = new LocalizedString("Presentation.Resources.BaseTextResources", "DtmEditMap.EditMap", "44800B38-9144-451e-A312-151C1F644B3F", "editMap", "editMap");
		}

		/// <summary>
		/// Caption and tooltip texts for connection states. The caption and the tooltip of one
		/// state may differ: Connected has the caption "Connected" but the tooltip "Online".
		/// </summary>
		public class DtmConnectionStates
		{
			/// <summary>
			/// There are seven captions (Standby through Disturbed) and seven tooltips, but the
			/// last tooltip is named DisconnectedDisturbedTooltip, so the names do not pair one to
			/// one.
			/// </summary>
			public static readonly LocalizedString StandbyCaption = new LocalizedString("Presentation.Resources.BaseTextResources", "DtmConnectionStates.StandbyCaption", "918A8BC0-506C-4e18-B160-83D8435BAAF9", "Standby", "The DtmConnectionState Standby caption.");
			public static readonly LocalizedString IdentifyingCaption = new LocalizedString("Presentation.Resources.BaseTextResources", "DtmConnectionStates.IdentifyingCaption", "2F312893-3614-420c-8295-D8DACA4E4E22", "Identifying", "The DtmConnectionState Identifying caption.");
			public static readonly LocalizedString ConnectedCaption = new LocalizedString("Presentation.Resources.BaseTextResources", "DtmConnectionStates.ConnectedCaption", "6D6624EA-870B-4293-AFEE-4AD066703664", "Connected", "The DtmConnectionState Connected caption.");
			public static readonly LocalizedString ConnectingCaption = new LocalizedString("Presentation.Resources.BaseTextResources", "DtmConnectionStates.ConnectingCaption", "8E60CFC8-089D-4b5b-BC99-2C6404300EEE", "Connecting", "The DtmConnectionState Connecting caption.");
			public static readonly LocalizedString DisconnectedCaption = new LocalizedString("Presentation.Resources.BaseTextResources", "DtmConnectionStates.DisconnectedCaption", "3D59DF62-3BC6-4034-94C3-A7739C998331", "Disconnected", "The DtmConnectionState Disconnected caption.");
			public static readonly LocalizedString DisconnectingCaption = new LocalizedString("Presentation.Resources.BaseTextResources", "DtmConnectionStates.DisconnectingCaption", "BA9B36B1-D8C6-4dfd-9397-7D560F572B2E", "Disconnecting", "The DtmConnectionState Disconnecting caption.");
			public static readonly LocalizedString DisturbedCaption = new LocalizedString("Presentation.Resources.BaseTextResources", "DtmConnectionStates.DisturbedCaption", "4CEBF412-9B1A-46a7-997B-76B7D394C49B", "Disturbed", "The DtmConnectionState Disturbed caption.");
			/// <summary>
			/// Standby is the only state whose caption and tooltip have the same default text,
			/// "Standby".
			/// </summary>
			public static readonly LocalizedString StandbyTooltip = new LocalizedString("Presentation.Resources.BaseTextResources", "DtmConnectionStates.StandbyTooltip", "6FABAD6B-087A-44d6-B895-F6C79E818296", "Standby", "The DtmConnectionState Standby tooltip.");
			public static readonly LocalizedString IdentifyingTooltip = new LocalizedString("Presentation.Resources.BaseTextResources", "DtmConnectionStates.IdentifyingTooltip", "20A99110-B509-4afe-AD51-022CED7F31D9", "Identifying state", "The DtmConnectionState Identifying tooltip.");
			public static readonly LocalizedString ConnectedTooltip = new LocalizedString("Presentation.Resources.BaseTextResources", "DtmConnectionStates.ConnectedTooltip", "E0293541-A74F-4ba2-9ABA-9BF0459C5A76", "Online", "The DtmConnectionState Connected tooltip.");
			/// <summary>
			/// The two transition states read as "Going Online" and "Going Offline" in the
			/// tooltips, against "Connecting" and "Disconnecting" in the captions.
			/// </summary>
			public static readonly LocalizedString ConnectingTooltip = new LocalizedString("Presentation.Resources.BaseTextResources", "DtmConnectionStates.ConnectingTooltip", "C54F148F-4BBA-4e6d-A49F-9CA0C2CB69BF", "Going Online", "The DtmConnectionState Connecting tooltip.");
			public static readonly LocalizedString DisconnectedTooltip = new LocalizedString("Presentation.Resources.BaseTextResources", "DtmConnectionStates.DisconnectedTooltip", "A459A9EE-13C0-4d6c-96C7-AE83DFE29007", "Offline", "The DtmConnectionState Disconnected tooltip.");
			public static readonly LocalizedString DisconnectingTooltip = new LocalizedString("Presentation.Resources.BaseTextResources", "DtmConnectionStates.DisconnectingTooltip", "55A59B6C-5916-496f-A5E1-33F590A3EC62", "Going Offline", "The DtmConnectionState Disconnecting tooltip.");
			public static readonly LocalizedString DisconnectedDisturbedTooltip = new LocalizedString("Presentation.Resources.BaseTextResources", "DtmConnectionStates.DisconnectedDisturbedTooltip", "AEC5B6F4-FA5E-48ef-9007-113CC2F6A511", "Communication problems", "The DtmConnectionState DisconnectedDisturbed tooltip.");
		}

		/// <summary>
		/// Four texts for where data comes from, device or dataset; each locked form is the plain
		/// text plus " (locked)".
		/// </summary>
		public class DtmDataSource
		{
			public static readonly LocalizedString Device = new LocalizedString("Presentation.Resources.BaseTextResources", "DtmDataSource.Device", "C214BB52-C7FA-48ad-87E1-F01653E58574", "Device", "The DtmDataSource Device tootip.");
			public static readonly LocalizedString DeviceLocked = new LocalizedString("Presentation.Resources.BaseTextResources", "DtmDataSource.DeviceLocked", "B2FC2795-9BCA-4587-9294-009E767B6931", "Device (locked)", "The DtmDataSource DeviceLocked tootip.");
			public static readonly LocalizedString Dataset = new LocalizedString("Presentation.Resources.BaseTextResources", "DtmDataSource.Dataset", "B7C46FC9-0DF6-4e5d-A097-23E34BB7FA43", "Dataset", "The DtmDataSource dataset tootip.");
			public static readonly LocalizedString DatasetLocked = new LocalizedString("Presentation.Resources.BaseTextResources", "DtmDataSource.DatasetLocked", "BAA22FCD-2769-43cf-B10D-038C9F345CB0", "Dataset (locked)", "The DtmDataSource dataset locked tootip.");
		}

		/// <summary>
		/// Tooltip texts for the state of one parameter value; two of them hold a {0} slot and a
		/// line break.
		/// </summary>
		public class DtmDatasetState
		{
			public static readonly LocalizedString Dynamic = new LocalizedString("Presentation.Resources.BaseTextResources", "DtmDatasetState.Dynamic", "F1FAAD16-18E8-4df2-BF78-61237F831372", "Dynamic value.", "DTM Parameter Dynamic state tooltip.");
			public static readonly LocalizedString Insecure = new LocalizedString("Presentation.Resources.BaseTextResources", "DtmDatasetState.Insecure", "31F2C0AB-74DA-42e8-BE53-584F7526BB30", "Insecure value.", "DTM Parameter Insecure state tooltip.");
			public static readonly LocalizedString Invalid = new LocalizedString("Presentation.Resources.BaseTextResources", "DtmDatasetState.Invalid", "230067e8-8d4d-48f8-ba69-f91c8ba23439", "Invalid value.", "DTM Parameter Invalid state tooltip.");
			public static readonly LocalizedString Modified = new LocalizedString("Presentation.Resources.BaseTextResources", "DtmDatasetState.Modified", "64074785-83f7-4ee5-be2e-cc105232be03", "Value is valid modified.", "DTM Parameter Modified state tooltip.");
			public static readonly LocalizedString ModifiedOutOfRange = new LocalizedString("Presentation.Resources.BaseTextResources", "DtmDatasetState.ModifiedOutOfRange", "6c1cc7f7-817c-4ee5-939d-0f397fb5ce7d", "Value is out of range. ", "DTM Parameter ModifiedOutOfRange state tooltip.");
			/// <summary>
			/// The "\r\n" puts the expected format on a second line. With {0} filled as "HH:mm" the
			/// tooltip reads "Value format is invalid." then "Expected: HH:mm".
			/// </summary>
			public static readonly LocalizedString ModifiedInvalidFormat = new LocalizedString("Presentation.Resources.BaseTextResources", "DtmDatasetState.ModifiedInvalidFormat", "CD3B052D-72C4-4702-BE3B-B29CF9C5242F", "Value format is invalid.\r\nExpected: {0}", "DTM Parameter ModifiedInvalidFormat state tooltip.");
			/// <summary>
			/// Here {0} is the allowed length; filled with 32 the second line reads "Up to 32
			/// characters is allowed."
			/// </summary>
			public static readonly LocalizedString ModifiedTooLong = new LocalizedString("Presentation.Resources.BaseTextResources", "DtmDatasetState.ModifiedTooLong", "2193BDD4-2B8E-4f14-AF4E-8C48D3AA109F", "Value is too long.\r\nUp to {0} characters is allowed.", "DTM Parameter ModifiedTooLong state tooltip.");
			public static readonly LocalizedString ModifiedWrong = new LocalizedString("Presentation.Resources.BaseTextResources", "DtmDatasetState.ModifiedWrong", "7B1AFFB0-8F80-4341-93EE-C4B7249839CD", "Value is wrong modified and couldn't be accepted.", "DTM Parameter ModifiedWrong state tooltip.");
			public static readonly LocalizedString WriteFailed = new LocalizedString("Presentation.Resources.BaseTextResources", "DtmDatasetState.WriteFailed", "9BCFC72D-2217-4dc1-A511-330B2CF09960", "Value writing failed!", "DTM Parameter WriteFailed state tooltip.");
		}

		/// <summary>
		/// Two tooltip texts for direct changes and direct mode on the device.
		/// </summary>
		public class DtmDeviceState
		{
			public static readonly LocalizedString DirectChanges = new LocalizedString("Presentation.Resources.BaseTextResources", "DtmDeviceState.DirectChanges", "e54f2670-d8ea-4366-8a6c-ab61ab98b12a", "Changes directly made on the device", "The DtmDeviceState DirectChanges tooltip.");
			public static readonly LocalizedString DirectMode = new LocalizedString("Presentation.Resources.BaseTextResources", "DtmDeviceState.DirectMode", "8fc14d95-9956-49e9-8e33-ad2992c74e77", "Direct mode active", "The DtmDeviceState DirectMode tooltip.");
		}

		/// <summary>
		/// Status bar texts. Both defaults end with ": ", so text put after them runs on from the
		/// colon: "User Role: " followed by "Operator" gives "User Role: Operator".
		/// </summary>
		public class DtmStatusBarItems
		{
			public static readonly LocalizedString OperationInProgress = new LocalizedString("Presentation.Resources.BaseTextResources", "DtmStatusBarItems.OperationInProgress", "C86757F7-8963-4bdd-8BF2-A8FD5FFE7FFB", "Operation in progress: ", "The DtmStatusBar OperationInProgress item tooltip.");
			public static readonly LocalizedString UserRole = new LocalizedString("Presentation.Resources.BaseTextResources", "DtmStatusBarItems.UserRole", "5c3adf5e-3290-493f-a0c5-7645c2d8de76", "User Role: ", "The DtmStatusBar UserRole item caption.");
		}

		/// <summary>
		/// Six tooltip texts for device diagnosis states, from Failure to Diagnosis Deactivated.
		/// </summary>
		public class DeviceDiagnosisStatus
		{
			public static readonly LocalizedString Failure = new LocalizedString("Presentation.Resources.BaseTextResources", "DeviceDiagnosisStatus.Failure", "c27b2235-5c31-4956-8acd-a5efdcfbfd2c", "Failure", "The DeviceDiagnosisStatus Failure tooltip.");
			public static readonly LocalizedString FunctionalCheck = new LocalizedString("Presentation.Resources.BaseTextResources", "DeviceDiagnosisStatus.FunctionalCheck", "9c2c0801-10f6-4b69-b60b-f0f439bd0488", "Functional Check", "The DeviceDiagnosisStatus FunctionalCheck tooltip.");
			public static readonly LocalizedString OffSpecification = new LocalizedString("Presentation.Resources.BaseTextResources", "DeviceDiagnosisStatus.OffSpecification", "cc13cc70-7267-4b57-b16a-b0adb8bcc647", "Off-Specification", "The DeviceDiagnosisStatus OffSpecification tooltip.");
			public static readonly LocalizedString MaintenanceRequired = new LocalizedString("Presentation.Resources.BaseTextResources", "DeviceDiagnosisStatus.MaintenanceRequired", "06e2f27d-a542-4bd6-9914-52135835cdd9", "Maintenance Required", "The DeviceDiagnosisStatus MaintenanceRequired tooltip.");
			public static readonly LocalizedString OutputSignalValid = new LocalizedString("Presentation.Resources.BaseTextResources", "DeviceDiagnosisStatus.OutputSignalValid", "0bf7138a-08f6-48ac-8284-ede66a9e6b61", "Output Signal Valid", "The DeviceDiagnosisStatus OutputSignalValid tooltip.");
			public static readonly LocalizedString DiagnosisDeactivated = new LocalizedString("Presentation.Resources.BaseTextResources", "DeviceDiagnosisStatus.DiagnosisDeactivated", "97d5c3a8-7691-4138-b010-6d014c89e1cf", "Diagnosis Deactivated", "The DeviceDiagnosisStatus DiagnosisDeactivated tooltip.");
		}

		/// <summary>
		/// Display titles for four user roles; each key is "UserRoleTitles." plus the field name.
		/// </summary>
		public class UserRoleTitles
		{
			public static readonly LocalizedString Observer = new LocalizedString("Presentation.Resources.BaseTextResources", "UserRoleTitles.Observer", "861F581E-C9F5-421b-AE00-3A0980698A0A", "Observer", "The observer user role.");
			public static readonly LocalizedString Operator = new LocalizedString("Presentation.Resources.BaseTextResources", "UserRoleTitles.Operator", "1A214840-6C27-4162-BA0B-4E79E4307859", "Operator", "The operator user role.");
			public static readonly LocalizedString Maintenance = new LocalizedString("Presentation.Resources.BaseTextResources", "UserRoleTitles.Maintenance", "75CC92E6-73AD-42f4-A480-8506541B2818", "Maintenance", "The maintenance user role.");
			public static readonly LocalizedString PlanningEngineer = new LocalizedString("Presentation.Resources.BaseTextResources", "UserRoleTitles.PlanningEngineer", "225175D8-A98F-41e2-837E-BDC61BFEF162", "Planning engineer", "The planning engineer user role.");
		}
	}
}
