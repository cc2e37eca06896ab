/*
 * Hosts a line-editing user control inside an embedded dialog and maps the dialog's own OK and
 * Cancel buttons onto it, with the inner control's OK/Cancel buttons collapsed. On OK, the points
 * are first interpolated to the minimum count, then OkButtonClicked is raised and the callbacks
 * receive OK. Cancel raises CancelButtonClicked and reports Cancel. Loading refreshes the range
 * boxes, and each time the dialog becomes visible it trims equal last points and zooms the X axis.
 * isDataModified scans a slice of the argument list given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using IXRIRIO.BaseResourceManager;
using IXRIRIO.Common.Controls;
using IXRIRIO.CommonControls.Controls;
using IXRIRIO.CoreObjects;            // IApplicationInfo
using IXRIRIO.TV4Interfaces;          // ProviderMessageBoxResultEx
using IXRIRIO.Udo.BaseInterfacesAndTypes;

namespace IXRIRIO.TrovisCommonTools3.EditLineDialog
{
    /// <summary>
    /// Interaction logic for CEditLineEmbeddedDialog.xaml
    /// </summary>
    internal partial class CEditLineEmbeddedDialog : UserControl, IUdoEmbeddedDialog
    {
        /// <summary>
        /// Compared against the runtime type name of each argument, so items of that type are
        /// skipped by isDataModified.
        /// </summary>
        private const string CONST_INT_TREE_ITEM = "TConstIntITreeItem";

        internal event EventHandler CancelButtonClicked;
        internal event EventHandler OkButtonClicked;
        internal event EventHandler Shown;

        public CEditLineUserControl editLineUserControl { get; private set; }

        /// <summary>
        /// Kept only for isDataModified, which reads it by fixed index.
        /// </summary>
        IList<ITreeItem> m_arguments;

        public CEditLineEmbeddedDialog(IApplicationInfo a_applicationInfo, string a_strXName, string a_strYName, IList<ITreeItem> a_arguments)
        {
            this.InitializeComponent();

            m_arguments = a_arguments;

            editLineUserControl = new CEditLineUserControl(a_applicationInfo, a_strXName, a_strYName);

            m_editLineDialogPresenter.Content = editLineUserControl;
            // The value is unboxed to bool, so it must be present and hold a bool. Hidden keeps
            // the buttons' layout space, unlike Collapsed below.
            if (!(bool)a_applicationInfo.getAdditionalValue("arePrivateDialogsEnabled"))
            {
                editLineUserControl.m_ctrlLoadCharacteristicButton.Visibility = Visibility.Hidden;
                editLineUserControl.m_ctrlSaveCharacteristicButton.Visibility = Visibility.Hidden;
            }
            editLineUserControl.okCancelButtonVisibility = Visibility.Collapsed;

            CStaticLanguage.rm.translateObject(this);
        }

        private void m_ctrlCancelButton_Click(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            this.CancelButtonClicked?.Invoke(this, EventArgs.Empty);
            // dialogCallbacks must be set before either button is clicked.
            this.dialogCallbacks.onClosed(ProviderMessageBoxResultEx.Cancel);
        }

        private void m_ctrlOkButton_Click(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            // Runs before the event and onClosed, so listeners and the host see the interpolated
            // points.
            this.editLineUserControl.interpolateToMinPointCount();
            this.OkButtonClicked?.Invoke(this, EventArgs.Empty);
            this.dialogCallbacks.onClosed(ProviderMessageBoxResultEx.OK);
        }

        private void m_ctrlParentUserControl_Loaded(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            this.editLineUserControl.updateRangeTextBoxesAndLabels();
            this.editLineUserControl.updateMinmumRange();
        }

        private void m_ctrlParentUserControl_IsVisibleChanged(object a_sender, DependencyPropertyChangedEventArgs a_dependencyPropertyChangedEventArgs)
        {
            // IsVisibleChanged fires on hiding too; the work only happens on becoming visible.
            if (this.IsVisible)
            {
                this.editLineUserControl.removeEqualLastPointsIfRequired();
                this.editLineUserControl.zoomXAxe();
            }
        }

        public FrameworkElement frameworkElement
        {
            get { return this; }
        }

        public object tag { get; set; }

        public IUdoEmbeddedDialogCallbacks dialogCallbacks { get; set; }

        public bool isCloseButtonVisible
        {
            get { return false; }
        }

        public bool isDataModified
        {
            get
            {
                // The entry just before index 22 holds a count, and twice that many entries follow
                // it. For example, a count of 3 checks indices 22 to 27.
                int arg_first_temp = 22;
                for (var i = arg_first_temp; i < m_arguments[arg_first_temp - 1].intValue * 2 + arg_first_temp; ++i)
                {
                    if (m_arguments[i].GetType().Name != CONST_INT_TREE_ITEM)
                    {
                        if ((m_arguments[i].parameterFlags & TParameterFlags.Modified) == TParameterFlags.Modified)
                        {
                            // Returns on the first modified entry found; an empty range yields
                            // false.
                            return true;
                        }
                    }
                }

                return false;
            }
        }

        public void onShow()
        {
            this.Shown?.Invoke(this, EventArgs.Empty);
        }

        public string title { get; set; }
    }
}
