namespace K1_PLUS_EDITOR.Properties {
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	internal class Strings {
		
		private static global::System.Resources.ResourceManager resourceMan;
		
		private static global::System.Globalization.CultureInfo resourceCulture;
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal Strings() {
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager {
			get {
				if (object.ReferenceEquals(resourceMan, null)) {
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("K1_PLUS_EDITOR.Properties.Strings", typeof(Strings).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture {
			get {
				return resourceCulture;
			}
			set {
				resourceCulture = value;
			}
		}
		
		internal static string btnShowHideFilterHide {
			get {
				return ResourceManager.GetString("btnShowHideFilterHide", resourceCulture);
			}
		}
		
		internal static string btnShowHideFilterShow {
			get {
				return ResourceManager.GetString("btnShowHideFilterShow", resourceCulture);
			}
		}
		
		internal static string exceptionLoadFiles {
			get {
				return ResourceManager.GetString("exceptionLoadFiles", resourceCulture);
			}
		}
		
		internal static string exitToolStripMenuItem {
			get {
				return ResourceManager.GetString("exitToolStripMenuItem", resourceCulture);
			}
		}
		
		internal static string fileToolStripMenuItem {
			get {
				return ResourceManager.GetString("fileToolStripMenuItem", resourceCulture);
			}
		}
		
		internal static string formInputBoxlabelPosition {
			get {
				return ResourceManager.GetString("formInputBoxlabelPosition", resourceCulture);
			}
		}
		
		internal static string formInputBoxTitle {
			get {
				return ResourceManager.GetString("formInputBoxTitle", resourceCulture);
			}
		}
		
		internal static string formMain {
			get {
				return ResourceManager.GetString("formMain", resourceCulture);
			}
		}
		
		internal static string helpToolStripMenuItem {
			get {
				return ResourceManager.GetString("helpToolStripMenuItem", resourceCulture);
			}
		}
		
		internal static string infoRestartProgram {
			get {
				return ResourceManager.GetString("infoRestartProgram", resourceCulture);
			}
		}
		
		internal static string loadToolStripMenuItem {
			get {
				return ResourceManager.GetString("loadToolStripMenuItem", resourceCulture);
			}
		}
		
		internal static string menuFavTemplate {
			get {
				return ResourceManager.GetString("menuFavTemplate", resourceCulture);
			}
		}
		
		internal static string menuFavTemplateLoad {
			get {
				return ResourceManager.GetString("menuFavTemplateLoad", resourceCulture);
			}
		}
		
		internal static string menuFavTemplateSave {
			get {
				return ResourceManager.GetString("menuFavTemplateSave", resourceCulture);
			}
		}
		
		internal static string saveToolStripMenuItem {
			get {
				return ResourceManager.GetString("saveToolStripMenuItem", resourceCulture);
			}
		}
		
		internal static string String1 {
			get {
				return ResourceManager.GetString("String1", resourceCulture);
			}
		}
		
		internal static string tabPageChannels {
			get {
				return ResourceManager.GetString("tabPageChannels", resourceCulture);
			}
		}
		
		internal static string tabPageFavorites {
			get {
				return ResourceManager.GetString("tabPageFavorites", resourceCulture);
			}
		}
		
		internal static string tabPageSatellites {
			get {
				return ResourceManager.GetString("tabPageSatellites", resourceCulture);
			}
		}
		
		internal static string toolStripDropDownButtonFormat {
			get {
				return ResourceManager.GetString("toolStripDropDownButtonFormat", resourceCulture);
			}
		}
		
		internal static string toolStripDropDownButtonFormat1 {
			get {
				return ResourceManager.GetString("toolStripDropDownButtonFormat1", resourceCulture);
			}
		}
		
		internal static string toolStripDropDownButtonFormat2 {
			get {
				return ResourceManager.GetString("toolStripDropDownButtonFormat2", resourceCulture);
			}
		}
		
		internal static string toolStripDropDownButtonFormat3 {
			get {
				return ResourceManager.GetString("toolStripDropDownButtonFormat3", resourceCulture);
			}
		}
		
		internal static string toolStripStatusLabelCountText {
			get {
				return ResourceManager.GetString("toolStripStatusLabelCountText", resourceCulture);
			}
		}
		
		internal static string ucChannelsS2APID {
			get {
				return ResourceManager.GetString("ucChannelsS2APID", resourceCulture);
			}
		}
		
		internal static string ucChannelsS2Channel {
			get {
				return ResourceManager.GetString("ucChannelsS2Channel", resourceCulture);
			}
		}
		
		internal static string ucChannelsS2Frequency {
			get {
				return ResourceManager.GetString("ucChannelsS2Frequency", resourceCulture);
			}
		}
		
		internal static string ucChannelsS2groupToolStripMenuItem {
			get {
				return ResourceManager.GetString("ucChannelsS2groupToolStripMenuItem", resourceCulture);
			}
		}
		
		internal static string ucChannelsS2HD {
			get {
				return ResourceManager.GetString("ucChannelsS2HD", resourceCulture);
			}
		}
		
		internal static string ucChannelsS2Latitude {
			get {
				return ResourceManager.GetString("ucChannelsS2Latitude", resourceCulture);
			}
		}
		
		internal static string ucChannelsS2moveToolStripMenuItem {
			get {
				return ResourceManager.GetString("ucChannelsS2moveToolStripMenuItem", resourceCulture);
			}
		}
		
		internal static string ucChannelsS2recNumDataGrid {
			get {
				return ResourceManager.GetString("ucChannelsS2recNumDataGrid", resourceCulture);
			}
		}
		
		internal static string ucChannelsS2recType {
			get {
				return ResourceManager.GetString("ucChannelsS2recType", resourceCulture);
			}
		}
		
		internal static string ucChannelsS2removeToolStripMenuItem {
			get {
				return ResourceManager.GetString("ucChannelsS2removeToolStripMenuItem", resourceCulture);
			}
		}
		
		internal static string ucChannelsS2Satellite {
			get {
				return ResourceManager.GetString("ucChannelsS2Satellite", resourceCulture);
			}
		}
		
		internal static string ucChannelsS2Scramble {
			get {
				return ResourceManager.GetString("ucChannelsS2Scramble", resourceCulture);
			}
		}
		
		internal static string ucChannelsS2SID {
			get {
				return ResourceManager.GetString("ucChannelsS2SID", resourceCulture);
			}
		}
		
		internal static string ucChannelsS2SR {
			get {
				return ResourceManager.GetString("ucChannelsS2SR", resourceCulture);
			}
		}
		
		internal static string ucChannelsS2VPID {
			get {
				return ResourceManager.GetString("ucChannelsS2VPID", resourceCulture);
			}
		}
		
		internal static string ucFavoritesFavorite {
			get {
				return ResourceManager.GetString("ucFavoritesFavorite", resourceCulture);
			}
		}
		
		internal static string ucFilterChannelslabelFrequency {
			get {
				return ResourceManager.GetString("ucFilterChannelslabelFrequency", resourceCulture);
			}
		}
		
		internal static string ucFilterChannelslabelName {
			get {
				return ResourceManager.GetString("ucFilterChannelslabelName", resourceCulture);
			}
		}
		
		internal static string ucFilterChannelslabelsatellie {
			get {
				return ResourceManager.GetString("ucFilterChannelslabelsatellie", resourceCulture);
			}
		}
		
		internal static string ucSatellitesFavorite {
			get {
				return ResourceManager.GetString("ucSatellitesFavorite", resourceCulture);
			}
		}
		
		internal static string ucSatellitesHighfrequency {
			get {
				return ResourceManager.GetString("ucSatellitesHighfrequency", resourceCulture);
			}
		}
		
		internal static string ucSatellitesLatitude {
			get {
				return ResourceManager.GetString("ucSatellitesLatitude", resourceCulture);
			}
		}
		
		internal static string ucSatellitesLowfrequency {
			get {
				return ResourceManager.GetString("ucSatellitesLowfrequency", resourceCulture);
			}
		}
		
		internal static string ucSatellitesMessageBoxDeleteTransponder1 {
			get {
				return ResourceManager.GetString("ucSatellitesMessageBoxDeleteTransponder1", resourceCulture);
			}
		}
		
		internal static string ucSatellitesMessageBoxDeleteTransponder2 {
			get {
				return ResourceManager.GetString("ucSatellitesMessageBoxDeleteTransponder2", resourceCulture);
			}
		}
		
		internal static string ucSatellitesMessageBoxDeleteTransponderTitle {
			get {
				return ResourceManager.GetString("ucSatellitesMessageBoxDeleteTransponderTitle", resourceCulture);
			}
		}
		
		internal static string ucSatellitesName {
			get {
				return ResourceManager.GetString("ucSatellitesName", resourceCulture);
			}
		}
		
		internal static string ucSatellitesTransponderFreq {
			get {
				return ResourceManager.GetString("ucSatellitesTransponderFreq", resourceCulture);
			}
		}
		
		internal static string ucSatellitesTransponderNum {
			get {
				return ResourceManager.GetString("ucSatellitesTransponderNum", resourceCulture);
			}
		}
		
		internal static string ucSatellitesTransponderPolar {
			get {
				return ResourceManager.GetString("ucSatellitesTransponderPolar", resourceCulture);
			}
		}
		
		internal static string ucSatellitesTransponderSpeed {
			get {
				return ResourceManager.GetString("ucSatellitesTransponderSpeed", resourceCulture);
			}
		}
	}
}
