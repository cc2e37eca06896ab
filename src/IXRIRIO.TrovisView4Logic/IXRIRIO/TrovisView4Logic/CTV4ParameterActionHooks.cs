using IXRIRIO.CoreDatabaseLogic;

namespace IXRIRIO.TrovisView4Logic
{
    // ITV4Parameter's gating hooks (pre/post read, write, edit as bool, as the add-ons and the array link
    // parameters call them): each runs the parameter's action method through the database's delay method
    // invoker, which answers delayed operations (message boxes) and gives the final result.
    public partial class CTV4ValueParameter
    {
        public bool preRead() => m_database.delayMethodInvoker.invokeActionMethod(preRead);
        public bool preWrite() => m_database.delayMethodInvoker.invokeActionMethod(preWrite);
        public bool preEdit() => m_database.delayMethodInvoker.invokeActionMethod(preEdit);
        public bool postRead() => m_database.delayMethodInvoker.invokeActionMethod(postRead);
        public bool postWrite() => m_database.delayMethodInvoker.invokeActionMethod(postWrite);
        public bool postEdit() => m_database.delayMethodInvoker.invokeActionMethod(postEdit);
    }

    public partial class CTV4StringParameter
    {
        public bool preRead() => m_database.delayMethodInvoker.invokeActionMethod(preRead);
        public bool preWrite() => m_database.delayMethodInvoker.invokeActionMethod(preWrite);
        public bool preEdit() => m_database.delayMethodInvoker.invokeActionMethod(preEdit);
        public bool postRead() => m_database.delayMethodInvoker.invokeActionMethod(postRead);
        public bool postWrite() => m_database.delayMethodInvoker.invokeActionMethod(postWrite);
        public bool postEdit() => m_database.delayMethodInvoker.invokeActionMethod(postEdit);
    }

    public partial class CTV4ComboParameter
    {
        public bool preRead() => m_database.delayMethodInvoker.invokeActionMethod(preRead);
        public bool preWrite() => m_database.delayMethodInvoker.invokeActionMethod(preWrite);
        public bool preEdit() => m_database.delayMethodInvoker.invokeActionMethod(preEdit);
        public bool postRead() => m_database.delayMethodInvoker.invokeActionMethod(postRead);
        public bool postWrite() => m_database.delayMethodInvoker.invokeActionMethod(postWrite);
        public bool postEdit() => m_database.delayMethodInvoker.invokeActionMethod(postEdit);
    }
}
