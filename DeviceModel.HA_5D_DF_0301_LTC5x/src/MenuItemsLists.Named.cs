/*
 * Defines the fixed contents of the device model's menus. Each internal class implements
 * IEDDMenuItemsListProvider with a single stateless GetList that builds a new MenuListItem array
 * on every call. Entries name sub-menus, parameters, array elements and images by plain strings,
 * so menus connect only through those names: RootOnlineMenuItemsList names
 * Online_Diagnostics_862378087_0_1, and the identification area lists name the image and parameter
 * menus beneath them. The compiler checks none of these strings, so a renamed data object must be
 * renamed here by hand. An entry's position in its array is its item index, and several Online and
 * Offline lists repeat the same layout.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    /// <summary>
    /// Item list of the download root menu: the six download datasets in the order of their menus in the containers.
    /// Download_Root_MenuItemsList_GlobalDep shows one of them by the selected UpDownloadDatasetParameter (0 Restore, 1 Clone,
    /// 2 Setup, 3 Linearisation, 4 MakeItRun, 5 Mapping).
    /// </summary>
    internal class Download_Root_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Positions in the returned array are Restore 0, MakeItRun 1, Mapping 2, Linearisation 3,
        /// Clone 4 and Setup 5. Code that picks a dataset by item index works on these positions,
        /// so item 1 is MakeItRun and Clone is item 4.
        /// </summary>
        public MenuListItem[] GetList()
        {
            // All six entries are sub-menu references. To add a dataset, add its menu entry here
            // and keep the existing positions unchanged, because index-based rules elsewhere
            // address entries by their place in this array.
            return new MenuListItem[]
            {
                new MenuMenuListItem("Download_Dataset_Restore"),
                new MenuMenuListItem("Download_Dataset_MakeItRun"),
                new MenuMenuListItem("Download_Dataset_Mapping"),
                new MenuMenuListItem("Download_Dataset_Linearisation"),
                new MenuMenuListItem("Download_Dataset_Clone"),
                new MenuMenuListItem("Download_Dataset_Setup"),
            };
        }
    }

    /// <summary>
    /// Item list of the SB_LineMappingX_1 array menu: its 250 elements (the count the reset refresh list gives).
    /// </summary>
    internal class SB_LineMappingX_ArrayElement_1_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Builds one parameter entry per array element, named
        /// "SB_LineMappingX_1[i].SB_LineMappingX_1" for i from 0 to 249. That gives 250 entries,
        /// the first [0] and the last [249]. For a different element count, extend or cut the list
        /// so the indices stay contiguous from 0.
        /// </summary>
        public MenuListItem[] GetList()
        {
            // Each name repeats the array name after the dot. The entries are written out one by
            // one, so the length is fixed at compile time, and every string must match its
            // element's data object name exactly, since the compiler sees only text.
            return new MenuListItem[]
            {
                new ParameterMenuListItem("SB_LineMappingX_1[0].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[1].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[2].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[3].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[4].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[5].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[6].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[7].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[8].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[9].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[10].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[11].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[12].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[13].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[14].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[15].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[16].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[17].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[18].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[19].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[20].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[21].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[22].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[23].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[24].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[25].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[26].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[27].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[28].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[29].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[30].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[31].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[32].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[33].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[34].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[35].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[36].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[37].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[38].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[39].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[40].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[41].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[42].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[43].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[44].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[45].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[46].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[47].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[48].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[49].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[50].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[51].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[52].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[53].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[54].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[55].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[56].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[57].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[58].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[59].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[60].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[61].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[62].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[63].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[64].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[65].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[66].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[67].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[68].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[69].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[70].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[71].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[72].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[73].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[74].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[75].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[76].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[77].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[78].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[79].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[80].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[81].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[82].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[83].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[84].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[85].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[86].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[87].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[88].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[89].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[90].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[91].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[92].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[93].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[94].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[95].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[96].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[97].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[98].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[99].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[100].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[101].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[102].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[103].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[104].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[105].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[106].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[107].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[108].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[109].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[110].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[111].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[112].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[113].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[114].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[115].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[116].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[117].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[118].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[119].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[120].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[121].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[122].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[123].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[124].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[125].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[126].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[127].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[128].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[129].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[130].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[131].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[132].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[133].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[134].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[135].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[136].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[137].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[138].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[139].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[140].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[141].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[142].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[143].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[144].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[145].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[146].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[147].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[148].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[149].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[150].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[151].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[152].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[153].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[154].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[155].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[156].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[157].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[158].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[159].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[160].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[161].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[162].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[163].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[164].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[165].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[166].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[167].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[168].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[169].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[170].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[171].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[172].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[173].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[174].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[175].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[176].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[177].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[178].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[179].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[180].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[181].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[182].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[183].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[184].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[185].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[186].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[187].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[188].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[189].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[190].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[191].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[192].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[193].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[194].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[195].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[196].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[197].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[198].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[199].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[200].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[201].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[202].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[203].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[204].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[205].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[206].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[207].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[208].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[209].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[210].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[211].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[212].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[213].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[214].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[215].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[216].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[217].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[218].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[219].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[220].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[221].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[222].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[223].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[224].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[225].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[226].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[227].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[228].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[229].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[230].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[231].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[232].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[233].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[234].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[235].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[236].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[237].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[238].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[239].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[240].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[241].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[242].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[243].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[244].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[245].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[246].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[247].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[248].SB_LineMappingX_1"),
                new ParameterMenuListItem("SB_LineMappingX_1[249].SB_LineMappingX_1"),
            };
        }
    }

    /// <summary>
    /// Item list of the SB_LineMappingY_1 array menu: its 250 elements (the count the reset refresh list gives).
    /// </summary>
    internal class SB_LineMappingY_ArrayElement_1_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Same shape as the X list: 250 entries, indices 0 to 249, with the array name repeated
        /// after the dot. Both lists have the same length, so any index valid in one is valid in
        /// the other.
        /// </summary>
        public MenuListItem[] GetList()
        {
            // A typo in any of these strings still compiles, because the compiler sees only a
            // string. Element i sits at array position i, so the entry for SB_LineMappingY_1[100]
            // is the 101st item.
            return new MenuListItem[]
            {
                new ParameterMenuListItem("SB_LineMappingY_1[0].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[1].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[2].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[3].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[4].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[5].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[6].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[7].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[8].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[9].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[10].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[11].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[12].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[13].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[14].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[15].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[16].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[17].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[18].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[19].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[20].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[21].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[22].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[23].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[24].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[25].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[26].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[27].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[28].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[29].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[30].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[31].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[32].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[33].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[34].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[35].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[36].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[37].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[38].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[39].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[40].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[41].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[42].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[43].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[44].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[45].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[46].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[47].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[48].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[49].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[50].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[51].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[52].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[53].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[54].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[55].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[56].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[57].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[58].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[59].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[60].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[61].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[62].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[63].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[64].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[65].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[66].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[67].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[68].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[69].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[70].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[71].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[72].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[73].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[74].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[75].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[76].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[77].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[78].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[79].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[80].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[81].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[82].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[83].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[84].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[85].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[86].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[87].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[88].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[89].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[90].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[91].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[92].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[93].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[94].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[95].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[96].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[97].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[98].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[99].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[100].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[101].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[102].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[103].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[104].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[105].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[106].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[107].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[108].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[109].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[110].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[111].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[112].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[113].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[114].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[115].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[116].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[117].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[118].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[119].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[120].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[121].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[122].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[123].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[124].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[125].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[126].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[127].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[128].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[129].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[130].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[131].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[132].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[133].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[134].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[135].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[136].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[137].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[138].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[139].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[140].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[141].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[142].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[143].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[144].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[145].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[146].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[147].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[148].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[149].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[150].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[151].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[152].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[153].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[154].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[155].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[156].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[157].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[158].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[159].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[160].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[161].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[162].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[163].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[164].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[165].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[166].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[167].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[168].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[169].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[170].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[171].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[172].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[173].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[174].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[175].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[176].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[177].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[178].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[179].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[180].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[181].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[182].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[183].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[184].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[185].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[186].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[187].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[188].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[189].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[190].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[191].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[192].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[193].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[194].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[195].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[196].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[197].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[198].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[199].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[200].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[201].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[202].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[203].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[204].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[205].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[206].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[207].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[208].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[209].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[210].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[211].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[212].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[213].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[214].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[215].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[216].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[217].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[218].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[219].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[220].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[221].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[222].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[223].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[224].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[225].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[226].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[227].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[228].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[229].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[230].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[231].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[232].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[233].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[234].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[235].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[236].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[237].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[238].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[239].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[240].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[241].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[242].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[243].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[244].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[245].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[246].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[247].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[248].SB_LineMappingY_1"),
                new ParameterMenuListItem("SB_LineMappingY_1[249].SB_LineMappingY_1"),
            };
        }
    }

    /// <summary>
    /// Item list of the SB_EopMappingX_1 array menu: its 32 elements (the count the reset refresh list gives).
    /// </summary>
    internal class SB_EopMappingX_ArrayElement_1_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Builds 32 element entries, indices 0 to 31, following the same naming pattern as the
        /// line mapping lists. The last entry is SB_EopMappingX_1[31].
        /// </summary>
        public MenuListItem[] GetList()
        {
            // Position equals element index throughout, so inserting or removing an entry out of
            // order would shift the index of every later element entry.
            return new MenuListItem[]
            {
                new ParameterMenuListItem("SB_EopMappingX_1[0].SB_EopMappingX_1"),
                new ParameterMenuListItem("SB_EopMappingX_1[1].SB_EopMappingX_1"),
                new ParameterMenuListItem("SB_EopMappingX_1[2].SB_EopMappingX_1"),
                new ParameterMenuListItem("SB_EopMappingX_1[3].SB_EopMappingX_1"),
                new ParameterMenuListItem("SB_EopMappingX_1[4].SB_EopMappingX_1"),
                new ParameterMenuListItem("SB_EopMappingX_1[5].SB_EopMappingX_1"),
                new ParameterMenuListItem("SB_EopMappingX_1[6].SB_EopMappingX_1"),
                new ParameterMenuListItem("SB_EopMappingX_1[7].SB_EopMappingX_1"),
                new ParameterMenuListItem("SB_EopMappingX_1[8].SB_EopMappingX_1"),
                new ParameterMenuListItem("SB_EopMappingX_1[9].SB_EopMappingX_1"),
                new ParameterMenuListItem("SB_EopMappingX_1[10].SB_EopMappingX_1"),
                new ParameterMenuListItem("SB_EopMappingX_1[11].SB_EopMappingX_1"),
                new ParameterMenuListItem("SB_EopMappingX_1[12].SB_EopMappingX_1"),
                new ParameterMenuListItem("SB_EopMappingX_1[13].SB_EopMappingX_1"),
                new ParameterMenuListItem("SB_EopMappingX_1[14].SB_EopMappingX_1"),
                new ParameterMenuListItem("SB_EopMappingX_1[15].SB_EopMappingX_1"),
                new ParameterMenuListItem("SB_EopMappingX_1[16].SB_EopMappingX_1"),
                new ParameterMenuListItem("SB_EopMappingX_1[17].SB_EopMappingX_1"),
                new ParameterMenuListItem("SB_EopMappingX_1[18].SB_EopMappingX_1"),
                new ParameterMenuListItem("SB_EopMappingX_1[19].SB_EopMappingX_1"),
                new ParameterMenuListItem("SB_EopMappingX_1[20].SB_EopMappingX_1"),
                new ParameterMenuListItem("SB_EopMappingX_1[21].SB_EopMappingX_1"),
                new ParameterMenuListItem("SB_EopMappingX_1[22].SB_EopMappingX_1"),
                new ParameterMenuListItem("SB_EopMappingX_1[23].SB_EopMappingX_1"),
                new ParameterMenuListItem("SB_EopMappingX_1[24].SB_EopMappingX_1"),
                new ParameterMenuListItem("SB_EopMappingX_1[25].SB_EopMappingX_1"),
                new ParameterMenuListItem("SB_EopMappingX_1[26].SB_EopMappingX_1"),
                new ParameterMenuListItem("SB_EopMappingX_1[27].SB_EopMappingX_1"),
                new ParameterMenuListItem("SB_EopMappingX_1[28].SB_EopMappingX_1"),
                new ParameterMenuListItem("SB_EopMappingX_1[29].SB_EopMappingX_1"),
                new ParameterMenuListItem("SB_EopMappingX_1[30].SB_EopMappingX_1"),
                new ParameterMenuListItem("SB_EopMappingX_1[31].SB_EopMappingX_1"),
            };
        }
    }

    /// <summary>
    /// Item list of the SB_EopMappingY_1 array menu: its 32 elements (the count the reset refresh list gives).
    /// </summary>
    internal class SB_EopMappingY_ArrayElement_1_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Y counterpart of the EOP mapping X list: 32 entries, indices 0 to 31, the same length as
        /// the X list.
        /// </summary>
        public MenuListItem[] GetList()
        {
            // Each entry follows the "SB_EopMappingY_1[i].SB_EopMappingY_1" pattern, so a typo in
            // the index or in the repeated name compiles but refers to a different or unknown
            // object.
            return new MenuListItem[]
            {
                new ParameterMenuListItem("SB_EopMappingY_1[0].SB_EopMappingY_1"),
                new ParameterMenuListItem("SB_EopMappingY_1[1].SB_EopMappingY_1"),
                new ParameterMenuListItem("SB_EopMappingY_1[2].SB_EopMappingY_1"),
                new ParameterMenuListItem("SB_EopMappingY_1[3].SB_EopMappingY_1"),
                new ParameterMenuListItem("SB_EopMappingY_1[4].SB_EopMappingY_1"),
                new ParameterMenuListItem("SB_EopMappingY_1[5].SB_EopMappingY_1"),
                new ParameterMenuListItem("SB_EopMappingY_1[6].SB_EopMappingY_1"),
                new ParameterMenuListItem("SB_EopMappingY_1[7].SB_EopMappingY_1"),
                new ParameterMenuListItem("SB_EopMappingY_1[8].SB_EopMappingY_1"),
                new ParameterMenuListItem("SB_EopMappingY_1[9].SB_EopMappingY_1"),
                new ParameterMenuListItem("SB_EopMappingY_1[10].SB_EopMappingY_1"),
                new ParameterMenuListItem("SB_EopMappingY_1[11].SB_EopMappingY_1"),
                new ParameterMenuListItem("SB_EopMappingY_1[12].SB_EopMappingY_1"),
                new ParameterMenuListItem("SB_EopMappingY_1[13].SB_EopMappingY_1"),
                new ParameterMenuListItem("SB_EopMappingY_1[14].SB_EopMappingY_1"),
                new ParameterMenuListItem("SB_EopMappingY_1[15].SB_EopMappingY_1"),
                new ParameterMenuListItem("SB_EopMappingY_1[16].SB_EopMappingY_1"),
                new ParameterMenuListItem("SB_EopMappingY_1[17].SB_EopMappingY_1"),
                new ParameterMenuListItem("SB_EopMappingY_1[18].SB_EopMappingY_1"),
                new ParameterMenuListItem("SB_EopMappingY_1[19].SB_EopMappingY_1"),
                new ParameterMenuListItem("SB_EopMappingY_1[20].SB_EopMappingY_1"),
                new ParameterMenuListItem("SB_EopMappingY_1[21].SB_EopMappingY_1"),
                new ParameterMenuListItem("SB_EopMappingY_1[22].SB_EopMappingY_1"),
                new ParameterMenuListItem("SB_EopMappingY_1[23].SB_EopMappingY_1"),
                new ParameterMenuListItem("SB_EopMappingY_1[24].SB_EopMappingY_1"),
                new ParameterMenuListItem("SB_EopMappingY_1[25].SB_EopMappingY_1"),
                new ParameterMenuListItem("SB_EopMappingY_1[26].SB_EopMappingY_1"),
                new ParameterMenuListItem("SB_EopMappingY_1[27].SB_EopMappingY_1"),
                new ParameterMenuListItem("SB_EopMappingY_1[28].SB_EopMappingY_1"),
                new ParameterMenuListItem("SB_EopMappingY_1[29].SB_EopMappingY_1"),
                new ParameterMenuListItem("SB_EopMappingY_1[30].SB_EopMappingY_1"),
                new ParameterMenuListItem("SB_EopMappingY_1[31].SB_EopMappingY_1"),
            };
        }
    }

    /// <summary>
    /// Item list of the SB_InitMappingX_1 array menu: its 16 elements (the count the reset refresh list gives).
    /// </summary>
    internal class SB_InitMappingX_ArrayElement_1_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Builds 16 element entries, indices 0 to 15, the shortest of the mapping arrays here. The
        /// last entry is SB_InitMappingX_1[15].
        /// </summary>
        public MenuListItem[] GetList()
        {
            // Position equals element index, as in the other mapping lists, so the entry at
            // position 7 is SB_InitMappingX_1[7].
            return new MenuListItem[]
            {
                new ParameterMenuListItem("SB_InitMappingX_1[0].SB_InitMappingX_1"),
                new ParameterMenuListItem("SB_InitMappingX_1[1].SB_InitMappingX_1"),
                new ParameterMenuListItem("SB_InitMappingX_1[2].SB_InitMappingX_1"),
                new ParameterMenuListItem("SB_InitMappingX_1[3].SB_InitMappingX_1"),
                new ParameterMenuListItem("SB_InitMappingX_1[4].SB_InitMappingX_1"),
                new ParameterMenuListItem("SB_InitMappingX_1[5].SB_InitMappingX_1"),
                new ParameterMenuListItem("SB_InitMappingX_1[6].SB_InitMappingX_1"),
                new ParameterMenuListItem("SB_InitMappingX_1[7].SB_InitMappingX_1"),
                new ParameterMenuListItem("SB_InitMappingX_1[8].SB_InitMappingX_1"),
                new ParameterMenuListItem("SB_InitMappingX_1[9].SB_InitMappingX_1"),
                new ParameterMenuListItem("SB_InitMappingX_1[10].SB_InitMappingX_1"),
                new ParameterMenuListItem("SB_InitMappingX_1[11].SB_InitMappingX_1"),
                new ParameterMenuListItem("SB_InitMappingX_1[12].SB_InitMappingX_1"),
                new ParameterMenuListItem("SB_InitMappingX_1[13].SB_InitMappingX_1"),
                new ParameterMenuListItem("SB_InitMappingX_1[14].SB_InitMappingX_1"),
                new ParameterMenuListItem("SB_InitMappingX_1[15].SB_InitMappingX_1"),
            };
        }
    }

    /// <summary>
    /// Item list of the SB_InitMappingY_1 array menu: its 16 elements (the count the reset refresh list gives).
    /// </summary>
    internal class SB_InitMappingY_ArrayElement_1_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Y counterpart of the init mapping X list: 16 entries, indices 0 to 15, the same length
        /// as the X list.
        /// </summary>
        public MenuListItem[] GetList()
        {
            // Names follow "SB_InitMappingY_1[i].SB_InitMappingY_1"; the list ends at [15],
            // matching its X counterpart one for one.
            return new MenuListItem[]
            {
                new ParameterMenuListItem("SB_InitMappingY_1[0].SB_InitMappingY_1"),
                new ParameterMenuListItem("SB_InitMappingY_1[1].SB_InitMappingY_1"),
                new ParameterMenuListItem("SB_InitMappingY_1[2].SB_InitMappingY_1"),
                new ParameterMenuListItem("SB_InitMappingY_1[3].SB_InitMappingY_1"),
                new ParameterMenuListItem("SB_InitMappingY_1[4].SB_InitMappingY_1"),
                new ParameterMenuListItem("SB_InitMappingY_1[5].SB_InitMappingY_1"),
                new ParameterMenuListItem("SB_InitMappingY_1[6].SB_InitMappingY_1"),
                new ParameterMenuListItem("SB_InitMappingY_1[7].SB_InitMappingY_1"),
                new ParameterMenuListItem("SB_InitMappingY_1[8].SB_InitMappingY_1"),
                new ParameterMenuListItem("SB_InitMappingY_1[9].SB_InitMappingY_1"),
                new ParameterMenuListItem("SB_InitMappingY_1[10].SB_InitMappingY_1"),
                new ParameterMenuListItem("SB_InitMappingY_1[11].SB_InitMappingY_1"),
                new ParameterMenuListItem("SB_InitMappingY_1[12].SB_InitMappingY_1"),
                new ParameterMenuListItem("SB_InitMappingY_1[13].SB_InitMappingY_1"),
                new ParameterMenuListItem("SB_InitMappingY_1[14].SB_InitMappingY_1"),
                new ParameterMenuListItem("SB_InitMappingY_1[15].SB_InitMappingY_1"),
            };
        }
    }

    /// <summary>
    /// Online counterpart of Offline_Trend_21974520_862378087_1_MenuItemsList: the same items, its sub-menus the online ones.
    /// </summary>
    internal class Online_Trend_21974520_862378087_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Returns a single-entry list, so its only item sits at index 0. An index-based rule that
        /// hides item 0 hides all content this list provides.
        /// </summary>
        public MenuListItem[] GetList()
        {
            // The single sub-menu is the online trend page, referenced by its full name with the
            // Online_ prefix.
            return new MenuListItem[]
            {
                new MenuMenuListItem("Online_TrendPage_2101984631_21974520_1"),
            };
        }
    }

    /// <summary>
    /// Online counterpart of Offline_MappingSetupPage_54674660_1121424190_1_MenuItemsList: the same items, its sub-menus the online ones.
    /// </summary>
    internal class Online_MappingSetupPage_54674660_1121424190_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Six parameter entries at indices 0 to 5, then the column break at 6 and the
        /// right-positioned page image at 7, for eight entries in all. A new parameter for this
        /// page belongs before the column break, so it stays with the other parameters and the
        /// image keeps its place at the end.
        /// </summary>
        public MenuListItem[] GetList()
        {
            // Uses the short DataObjectReferenceValue name, which resolves through the file's
            // using directive for CoDIA.BasicDataTypes. Other image entries spell it
            // global::CoDIA.BasicDataTypes.DataObjectReferenceValue; both forms name the same
            // type.
            return new MenuListItem[]
            {
                new ParameterMenuListItem("SB_FilteredDistance_1"),
                new ParameterMenuListItem("SB_FilteredInterfaceDistance_1"),
                new ParameterMenuListItem("SB_DistanceSelectionCtrl_1"),
                new ParameterMenuListItem("SB_MapEndX_1"),
                new ParameterMenuListItem("SB_MappingEndPointCtrl_1"),
                new ParameterMenuListItem("SB_MappingRecordingCtrl_1"),
                new ColumnbreakMenuListItem(0),
                new ImageMenuListItem(0, MenuListItemAttribute.PositionRight, new DataObjectReferenceValue("MappingSetupPage_54674660_1121424190_1_Image")),
            };
        }
    }

    /// <summary>
    /// Online counterpart of Offline_HARTDeviceInfoPage2_63136101_1961183064_1_MenuItemsList: the same items, its sub-menus the online ones.
    /// </summary>
    internal class Online_HARTDeviceInfoPage2_63136101_1961183064_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Four parameter entries at indices 0 to 3, the column break at 4 and the right-positioned
        /// image at 5, for six entries.
        /// </summary>
        public MenuListItem[] GetList()
        {
            // The image name is the page name without the Online_ prefix plus _Image, the same
            // rule the mapping setup and display info pages follow.
            return new MenuListItem[]
            {
                new ParameterMenuListItem("HO_RevDevice_1"),
                new ParameterMenuListItem("HO_DeviceID_1"),
                new ParameterMenuListItem("HO_DeviceType_1"),
                new ParameterMenuListItem("HO_VendorID_1"),
                new ColumnbreakMenuListItem(0),
                new ImageMenuListItem(0, MenuListItemAttribute.PositionRight, new DataObjectReferenceValue("HARTDeviceInfoPage2_63136101_1961183064_1_Image")),
            };
        }
    }

    /// <summary>
    /// Item list of the online display info page. No parameter of the page is named anywhere in this model; it holds
    /// the page image DisplayInfoPage_45940657_1923762140_1_Image.
    /// </summary>
    internal class Online_DisplayInfoPage_45940657_1923762140_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Only two entries: the column break at index 0 and the image at index 1, so no parameter
        /// entry comes before the break.
        /// </summary>
        public MenuListItem[] GetList()
        {
            // Written with global:: because this namespace's path contains a CoDIA segment. A bare
            // CoDIA.BasicDataTypes would be looked up under ZenbeFen.Components.CoDIA first and
            // not found; global:: forces lookup from the top-level CoDIA namespace.
            return new MenuListItem[]
            {
                new ColumnbreakMenuListItem(0),
                new ImageMenuListItem(0, MenuListItemAttribute.PositionRight, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("DisplayInfoPage_45940657_1923762140_1_Image")),
            };
        }
    }

    /// <summary>
    /// Item list of the online root menu: RootPageWithDeviceImage and the three Online menus whose parent number is 0
    /// (Diagnostics, Setup, Expert, in the order of their numbers).
    /// </summary>
    internal class RootOnlineMenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Four sub-menu entries: the device image page at index 0, then Diagnostics, Setup and
        /// Expert at 1, 2 and 3. The Offline root list keeps the same positions, so index 2 is the
        /// Setup menu in either mode.
        /// </summary>
        public MenuListItem[] GetList()
        {
            // The three top-level names share their number part with the Offline root entries and
            // differ only in prefix, for example Online_Setup_1121424190_0_1 and
            // Offline_Setup_1121424190_0_1.
            return new MenuListItem[]
            {
                new MenuMenuListItem("RootPageWithDeviceImage"),
                new MenuMenuListItem("Online_Diagnostics_862378087_0_1"),
                new MenuMenuListItem("Online_Setup_1121424190_0_1"),
                new MenuMenuListItem("Online_Expert_2144664700_0_1"),
            };
        }
    }

    /// <summary>
    /// Item list of the online identification area: its left image, its parameters and its right image menus.
    /// </summary>
    internal class OnlineIdentificationAreaMenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Three sub-menu entries in order: left image menu at 0, parameter menu at 1, right image
        /// menu at 2.
        /// </summary>
        public MenuListItem[] GetList()
        {
            // Only the middle name is specific to online mode. IdentificationAreaMenuImageLeft and
            // IdentificationAreaMenuImageRight are the same menus the offline area list names, so
            // a change to either image affects both modes.
            return new MenuListItem[]
            {
                new MenuMenuListItem("IdentificationAreaMenuImageLeft"),
                new MenuMenuListItem("OnlineIdentificationAreaParameters"),
                new MenuMenuListItem("IdentificationAreaMenuImageRight"),
            };
        }
    }

    /// <summary>
    /// Item list of the online identification area parameters (the tag/descriptor block that the rule function name
    /// OfflineConfiguration_Identification_Overview_TagDescriptor_Menu names): the tag and the HART descriptor.
    /// </summary>
    internal class OnlineIdentificationAreaParameterItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Two parameter entries: Tag at index 0 and HO_Descriptor_1 at index 1.
        /// </summary>
        public MenuListItem[] GetList()
        {
            // Returns the same two names in the same order as
            // OfflineIdentificationAreaParameterItemsList, so both modes show the same fields.
            // Changing one list without the other makes the modes differ.
            return new MenuListItem[]
            {
                new ParameterMenuListItem("Tag"),
                new ParameterMenuListItem("HO_Descriptor_1"),
            };
        }
    }

    /// <summary>
    /// Item list of the offline root menu: RootOfflineConfigPageWithDeviceImage (the one entry shown before the offline selection is confirmed) and the three Offline menus whose parent number is 0
    /// (Diagnostics, Setup, Expert, in the order of their numbers).
    /// </summary>
    internal class RootOfflineMenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Same four-entry shape as the online root list: configuration page at 0, Diagnostics at
        /// 1, Setup at 2, Expert at 3.
        /// </summary>
        public MenuListItem[] GetList()
        {
            // The first entry names the offline configuration page in place of the online device
            // image page. The other three differ from their online counterparts only in the
            // Offline_ prefix.
            return new MenuListItem[]
            {
                new MenuMenuListItem("RootOfflineConfigPageWithDeviceImage"),
                new MenuMenuListItem("Offline_Diagnostics_862378087_0_1"),
                new MenuMenuListItem("Offline_Setup_1121424190_0_1"),
                new MenuMenuListItem("Offline_Expert_2144664700_0_1"),
            };
        }
    }

    /// <summary>
    /// Item list of the offline identification area: its left image, its parameters and its right image menus.
    /// </summary>
    internal class OfflineIdentificationAreaMenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Offline counterpart of the online area list, with the same three positions: left image
        /// menu 0, parameter menu 1, right image menu 2.
        /// </summary>
        public MenuListItem[] GetList()
        {
            // The two image menu names are shared with OnlineIdentificationAreaMenuItemsList; only
            // OfflineIdentificationAreaParameters is specific to offline mode.
            return new MenuListItem[]
            {
                new MenuMenuListItem("IdentificationAreaMenuImageLeft"),
                new MenuMenuListItem("OfflineIdentificationAreaParameters"),
                new MenuMenuListItem("IdentificationAreaMenuImageRight"),
            };
        }
    }

    /// <summary>
    /// Item list of the offline identification area parameters (the tag/descriptor block that the rule function name
    /// OfflineConfiguration_Identification_Overview_TagDescriptor_Menu names): the tag and the HART descriptor.
    /// </summary>
    internal class OfflineIdentificationAreaParameterItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Two parameter entries: Tag at index 0 and HO_Descriptor_1 at index 1, identical to the
        /// online parameter list.
        /// </summary>
        public MenuListItem[] GetList()
        {
            // The names are the same data object names the online list uses, so both modes show
            // and edit the same two objects.
            return new MenuListItem[]
            {
                new ParameterMenuListItem("Tag"),
                new ParameterMenuListItem("HO_Descriptor_1"),
            };
        }
    }

    /// <summary>
    /// Item list of the left identification area image menu: the image whose parent number is the area's (2113184250).
    /// </summary>
    internal class IdentificationAreaMenuImageLeftItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// A single image entry at index 0, passed MenuListItemAttribute.None.
        /// </summary>
        public MenuListItem[] GetList()
        {
            // The right image list below differs only in the image name and in passing
            // MenuListItemAttribute.PositionRight. The leading 0 argument is the same in every
            // ImageMenuListItem in this file.
            return new MenuListItem[]
            {
                new ImageMenuListItem(0, MenuListItemAttribute.None, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("AreaMenuImageLeft_1348997780_2113184250_1_Image")),
            };
        }
    }

    /// <summary>
    /// Item list of the right identification area image menu: the image whose parent number is the area's (2113184250).
    /// </summary>
    internal class IdentificationAreaMenuImageRightItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// A single image entry at index 0, passed MenuListItemAttribute.PositionRight like the
        /// page images that follow a column break.
        /// </summary>
        public MenuListItem[] GetList()
        {
            // Both identification area lists, online and offline, reach this image through the
            // IdentificationAreaMenuImageRight menu name.
            return new MenuListItem[]
            {
                new ImageMenuListItem(0, MenuListItemAttribute.PositionRight, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("AreaMenuImageRight_425078829_2113184250_1_Image")),
            };
        }
    }

    /// <summary>
    /// Item list of the online root page with the device image: the identification area, the diagnostic page and Root_Image.
    /// </summary>
    internal class Root_PageWithImage_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Indices: identification area menu 0, diagnostic page 1, column break 2, Root_Image 3.
        /// </summary>
        public MenuListItem[] GetList()
        {
            // Root_Image is also the image named by the offline configuration root page list
            // below, so both root pages refer to the same image object.
            return new MenuListItem[]
            {
                new MenuMenuListItem("OnlineIdentificationAreaMenu"),
                new MenuMenuListItem("Root_DiagnosticPage"),
                new ColumnbreakMenuListItem(0),
                new ImageMenuListItem(0, MenuListItemAttribute.PositionRight, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("Root_Image")),
            };
        }
    }

    /// <summary>
    /// Item list of the offline configuration root page with the device image: the identification area, the offline
    /// selection of device name and output with its confirmation flag, and Root_Image.
    /// </summary>
    internal class Root_OfflineConfigPageWithImage_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Indices: identification area menu 0, device name 1, device output 2, selection flag 3,
        /// column break 4, Root_Image 5.
        /// </summary>
        public MenuListItem[] GetList()
        {
            // The three selection parameters are the _Local objects. They are listed after the
            // identification area and before the column break, the same side as the online page's
            // diagnostic page entry.
            return new MenuListItem[]
            {
                new MenuMenuListItem("OfflineIdentificationAreaMenu"),
                new ParameterMenuListItem("OfflineConfiguration_DeviceName_Local"),
                new ParameterMenuListItem("OfflineConfiguration_DeviceOutput_Local"),
                new ParameterMenuListItem("OfflineConfiguration_SelectionOk_Local"),
                new ColumnbreakMenuListItem(0),
                new ImageMenuListItem(0, MenuListItemAttribute.PositionRight, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("Root_Image")),
            };
        }
    }

    /// <summary>
    /// Item list of the diagnostic root page: the status header image, then the page of each status.
    /// </summary>
    internal class Root_DiagnosticPage_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Six entries: the header image at 0, then the Failure, Maintenance, Check, OutOfSpec and
        /// Ok pages at 1 to 5.
        /// </summary>
        public MenuListItem[] GetList()
        {
            // The header image passes MenuListItemAttribute.None, unlike the right-positioned page
            // images, and no column break appears in this list.
            return new MenuListItem[]
            {
                new ImageMenuListItem(0, MenuListItemAttribute.None, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("NE107_header_DiagnosticImage")),
                new MenuMenuListItem("Root_DiagnosticPageContent_Failure"),
                new MenuMenuListItem("Root_DiagnosticPageContent_Maintenance"),
                new MenuMenuListItem("Root_DiagnosticPageContent_Check"),
                new MenuMenuListItem("Root_DiagnosticPageContent_OutOfSpec"),
                new MenuMenuListItem("Root_DiagnosticPageOk"),
            };
        }
    }

    /// <summary>
    /// Item list of the Failure status page: its status image and the failure diagnostic item sets (the Failure_DiagListItemNUnion_Local data objects).
    /// </summary>
    internal class Root_DiagnosticPageContent_Failure_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Seven entries: the status image at 0, then three pairs at 1–2, 3–4 and 5–6. Each pair is
        /// a Union_Local name followed by the same name with _MI appended, for item numbers 1, 4
        /// and 5.
        /// </summary>
        public MenuListItem[] GetList()
        {
            // All four status page lists use the numbers 1, 4 and 5 in this order with the same
            // pairing, so keeping them alike means changing all four together.
            return new MenuListItem[]
            {
                new ImageMenuListItem(0, MenuListItemAttribute.None, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("FMCS_Failure_DiagnosticImage")),
                new ParameterMenuListItem("Failure_DiagListItem1Union_Local"),
                new ParameterMenuListItem("Failure_DiagListItem1Union_Local_MI"),
                new ParameterMenuListItem("Failure_DiagListItem4Union_Local"),
                new ParameterMenuListItem("Failure_DiagListItem4Union_Local_MI"),
                new ParameterMenuListItem("Failure_DiagListItem5Union_Local"),
                new ParameterMenuListItem("Failure_DiagListItem5Union_Local_MI"),
            };
        }
    }

    /// <summary>
    /// Item list of the Maintenance status page: its status image and the maintenance diagnostic item sets (the Maintenance_DiagListItemNUnion_Local data objects).
    /// </summary>
    internal class Root_DiagnosticPageContent_Maintenance_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Same seven-entry layout as the Failure page with the Maintenance_ prefix; the status
        /// image FMCS_Maintenance_DiagnosticImage stays at index 0.
        /// </summary>
        public MenuListItem[] GetList()
        {
            // In each pair the plain name comes first and the _MI name second, so the plain
            // objects sit at indices 1, 3 and 5 and the _MI objects at 2, 4 and 6.
            return new MenuListItem[]
            {
                new ImageMenuListItem(0, MenuListItemAttribute.None, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("FMCS_Maintenance_DiagnosticImage")),
                new ParameterMenuListItem("Maintenance_DiagListItem1Union_Local"),
                new ParameterMenuListItem("Maintenance_DiagListItem1Union_Local_MI"),
                new ParameterMenuListItem("Maintenance_DiagListItem4Union_Local"),
                new ParameterMenuListItem("Maintenance_DiagListItem4Union_Local_MI"),
                new ParameterMenuListItem("Maintenance_DiagListItem5Union_Local"),
                new ParameterMenuListItem("Maintenance_DiagListItem5Union_Local_MI"),
            };
        }
    }

    /// <summary>
    /// Item list of the Check status page: its status image and the check diagnostic item sets (the Check_DiagListItemNUnion_Local data objects).
    /// </summary>
    internal class Root_DiagnosticPageContent_Check_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Same seven-entry layout with the Check_ prefix: status image at 0, then the 1, 4 and 5
        /// pairs.
        /// </summary>
        public MenuListItem[] GetList()
        {
            // Prefix, number and suffix must match the data object names exactly; for item 4 the
            // two entries are the Union_Local name and its _MI partner with the Check_ prefix.
            return new MenuListItem[]
            {
                new ImageMenuListItem(0, MenuListItemAttribute.None, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("FMCS_Check_DiagnosticImage")),
                new ParameterMenuListItem("Check_DiagListItem1Union_Local"),
                new ParameterMenuListItem("Check_DiagListItem1Union_Local_MI"),
                new ParameterMenuListItem("Check_DiagListItem4Union_Local"),
                new ParameterMenuListItem("Check_DiagListItem4Union_Local_MI"),
                new ParameterMenuListItem("Check_DiagListItem5Union_Local"),
                new ParameterMenuListItem("Check_DiagListItem5Union_Local_MI"),
            };
        }
    }

    /// <summary>
    /// Item list of the OutOfSpec status page: its status image and the outofspec diagnostic item sets (the Out_Of_Specification_DiagListItemNUnion_Local data objects).
    /// </summary>
    internal class Root_DiagnosticPageContent_OutOfSpec_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Same seven-entry layout. The object names use the long prefix Out_Of_Specification_, not
        /// the OutOfSpec form in the class and menu names, for both the image and the item objects.
        /// </summary>
        public MenuListItem[] GetList()
        {
            // The image name FMCS_Out_Of_Specification_DiagnosticImage follows the FMCS_ status
            // image pattern of the other pages, with the same long prefix.
            return new MenuListItem[]
            {
                new ImageMenuListItem(0, MenuListItemAttribute.None, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("FMCS_Out_Of_Specification_DiagnosticImage")),
                new ParameterMenuListItem("Out_Of_Specification_DiagListItem1Union_Local"),
                new ParameterMenuListItem("Out_Of_Specification_DiagListItem1Union_Local_MI"),
                new ParameterMenuListItem("Out_Of_Specification_DiagListItem4Union_Local"),
                new ParameterMenuListItem("Out_Of_Specification_DiagListItem4Union_Local_MI"),
                new ParameterMenuListItem("Out_Of_Specification_DiagListItem5Union_Local"),
                new ParameterMenuListItem("Out_Of_Specification_DiagListItem5Union_Local_MI"),
            };
        }
    }

    /// <summary>
    /// Item list of the OK status page: its status image.
    /// </summary>
    internal class Root_DiagnosticPageOk_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// One entry, the status image at index 0; unlike the other four status pages, it names no
        /// diagnostic item objects.
        /// </summary>
        public MenuListItem[] GetList()
        {
            // Passes MenuListItemAttribute.None like the other four status images, so all five
            // status pages give their image the same attribute.
            return new MenuListItem[]
            {
                new ImageMenuListItem(0, MenuListItemAttribute.None, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("FMCS_Ok_DiagnosticImage")),
            };
        }
    }
}
