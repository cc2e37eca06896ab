using IXRIRIO.CoreObjects;
using IXRIRIO.View4.AutoTestAddOnV2Lib.Events;
using System.Windows;
using System.Windows.Controls;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.Controls
{
    /// <summary>
    /// The parameters of a test instruction on one page (the window uses it unless the option asks for one
    /// page per step): the start, pre-configuration and monitoring pages one below the other. Calls and
    /// updates are passed to and from the three pages.
    /// </summary>
    public class CPageTestParameterView : UserControl, IPageControls
    {
        private readonly List<IPageControls> m_pages = new List<IPageControls>
        {
            new CPageTestParaStart(),
            new CPageTestParaPreConfig(),
            new CPageTestMonitoring()
        };

        public CPageTestParameterView()
        {
            var panel = new StackPanel();
            foreach (IPageControls page in m_pages)
            {
                page.OnUpdate += (sender, args) => OnUpdate?.Invoke(sender, args);
                panel.Children.Add(new GroupBox { Content = page, Margin = new Thickness(2) });
            }
            Content = panel;
        }

        public event Action<object, UpdateArgs> OnUpdate;

        public string TitlePage { get; private set; }

        public void Initialize(string strTitleRaw, IEventsAutoTestAddOnV2 inst)
        {
            TitlePage = strTitleRaw;
            string[] titles = { "strAutoTestAddonV2_Startparameter", "strAutoTestAddonV2_Vorkonfiguration", "strAutoTestAddonV2_Beobachtungswerte" };
            var groups = ((StackPanel)Content).Children.OfType<GroupBox>().ToList();
            for (int i = 0; i < m_pages.Count; i++)
            {
                m_pages[i].Initialize(titles[i], inst);
                groups[i].Header = m_pages[i].TitlePage;
            }
        }

        public void Terminate(IEventsAutoTestAddOnV2 inst)
        {
            foreach (IPageControls page in m_pages) page.Terminate(inst);
        }

        public bool ApplyData(IBaseDatabase database, object data)
        {
            bool bOk = true;
            foreach (IPageControls page in m_pages) bOk &= page.ApplyData(database, data);
            return bOk;
        }

        public List<int> CalcInvalidTreeNodes()
        {
            return m_pages.SelectMany(p => p.CalcInvalidTreeNodes() ?? new List<int>()).Distinct().ToList();
        }
    }
}
