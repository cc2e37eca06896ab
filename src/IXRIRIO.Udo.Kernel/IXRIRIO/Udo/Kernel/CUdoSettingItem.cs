namespace IXRIRIO.Udo.Kernel
{
    public class CUdoSettingItem
    {
        //#################
        //# PROPERTY(S) #
        //#################

        public string id { get; private set; }

        public string name { get; private set; }

        public object value { get; set; } // this is a bool for check boxes but an enum values for combo boxes

        //##################
        //# CONSTRUCTOR(S) #
        //##################

        public CUdoSettingItem(string a_strId, string a_strName, object a_value)
        {
            // id and name are fixed once constructed. Only value can change, and readers must cast
            // it to the type their control expects.
            this.id = a_strId;
            this.name = a_strName;
            this.value = a_value;
        }
    }
}
