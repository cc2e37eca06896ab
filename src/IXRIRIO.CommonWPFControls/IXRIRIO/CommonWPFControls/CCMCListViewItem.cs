/*
 * A list view item that, when pressed while already selected, holds back the normal press handling
 * until the button is released, so the existing selection stays as it is while the button is down.
 */
namespace IXRIRIO.CommonWPFControls;

using System.Windows.Input;
using System.Windows.Controls;

public class CCMCListViewItem : ListViewItem 
{
    bool m_bDelayed;

    protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
    {
        if (!IsSelected)
        {
            base.OnMouseLeftButtonDown(e);
            m_bDelayed = false;
        }
        else
        {
            m_bDelayed = true;
        }
    }

    protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
    {
        if (m_bDelayed)
        {
            base.OnMouseLeftButtonDown(e);
            // Clears the handled flag the replayed press may have set, so the release is still
            // processed.
            e.Handled = false;
        }

        base.OnMouseLeftButtonUp(e);
    }
}
