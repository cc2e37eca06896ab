/*
 * Hosts a page control inside an AvalonDock document and keeps the document's tab title in step
 * with that control. InitializeDoc creates the control from a type by reflection, wraps it in a
 * ScrollViewer with automatic scroll bars, subscribes to its OnUpdate and initializes it.
 * DeleteDoc removes that subscription and terminates the control, so it pairs with InitializeDoc.
 * Updates from the control are raised again on this document's own OnUpdate. Title updates, data
 * loads and language changes recompute the title, wrapping it in "[!!! ... !!!]" while the control
 * reports invalid tree nodes.
 */
using AvalonDock.Layout;
using System;
using System.Windows;
using System.Windows.Controls;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.Controls;
using IXRIRIO.View4.AutoTestAddOnV2Lib.Events;
using IXRIRIO.View4.AutoTestAddOnV2Lib;
using IXRIRIO.CoreObjects;


namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.Layout
{
    public class CLayoutTestDocument : LayoutDocument
    {
        /// <summary>
        /// Raised for every update the hosted control reports, with this document as sender, so
        /// owners can listen without reaching into the control.
        /// </summary>
        public event Action<object, UpdateArgs>? OnUpdate;
        protected void DoUpdate(UpdateArgs.tagUpdateTyp srv, object? oData = null)
        {
            this.OnUpdate?.Invoke(this, new UpdateArgs() { Src = srv, Data = oData });
        }

        /// <summary>
        /// Recomputes the tab title from the hosted control and falls back to "-undef-" when the
        /// content is not a ScrollViewer holding an IPageControls. Example: TitlePage "Case A" with
        /// two invalid nodes becomes "[!!! Case A !!!]".
        /// </summary>
        protected void UpdatePropertiesDocument()
        {
            string strTitle = "-undef-";
            if ((this.Content is not null) && (this.Content is ScrollViewer))
            {
                var x = ((ScrollViewer)this.Content).Content as IPageControls;
                if (x != null) 
                {
                    strTitle = StatusInvalid ? "[!!! " + x.TitlePage + " !!!]" : x.TitlePage;
                }
            }
            // Title is a UI property, so the write is marshalled onto the application's dispatcher
            // thread, and Invoke waits until it has run.
            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                this.Title = strTitle;
            }));
        }

        /// <summary>
        /// True only when the hosted control returns a non-null list of invalid tree nodes with at
        /// least one entry; missing content or a null list counts as valid.
        /// </summary>
        protected bool StatusInvalid
        {
            get
            {
                if ((this.Content is not null) && (this.Content is ScrollViewer))
                {
                    var x = ((ScrollViewer)this.Content).Content as IPageControls;
                    if (x != null)
                    {
                        var lst = x.CalcInvalidTreeNodes();
                        if (lst == null)
                            return false;

                        return lst.Count > 0;
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// The update is raised again first, then handled here: only docTitle refreshes the title,
        /// and other kinds are just passed on.
        /// </summary>
        private void OnUpdateDocument(object a_sender, UpdateArgs a_arg)
        {
            DoUpdate(a_arg.Src, a_arg.Data);

            switch (a_arg.Src)
            {
                case UpdateArgs.tagUpdateTyp.docTitle:
                    UpdatePropertiesDocument();
                    break;
            }
        }

        public CLayoutTestDocument()
        {
        }

        public void InitializeDoc(string a_strTitleRaw, IEventsAutoTestAddOnV2 a_inst, Type a_ctrl)
        {
            var doc = new ScrollViewer() { HorizontalScrollBarVisibility = ScrollBarVisibility.Auto, VerticalScrollBarVisibility = ScrollBarVisibility.Auto };
            
            // If the type does not implement IPageControls, the ScrollViewer stays empty and the
            // title stays "-undef-". Subscribing before Initialize lets updates raised during
            // initialization reach this document.
            if (Activator.CreateInstance(a_ctrl) is IPageControls ctrl)
            {
                ctrl.OnUpdate += OnUpdateDocument;
                ctrl.Initialize(a_strTitleRaw, a_inst);
                doc.Content = ctrl;
            }
            this.Content = doc;
        }

        /// <summary>
        /// The handler is detached before Terminate, so the control's event no longer holds this
        /// document and final updates from Terminate are not forwarded.
        /// </summary>
        public void DeleteDoc(IEventsAutoTestAddOnV2 a_inst)
        {
            if ((this.Content is not null) && (this.Content is ScrollViewer))
            {
                var x = ((ScrollViewer)this.Content).Content as IPageControls;
                if (x != null)
                {
                    x.OnUpdate -= OnUpdateDocument;
                    x.Terminate(a_inst);
                }
            }
        }

        /// <summary>
        /// Hands the database and data to the hosted control, then refreshes the title because the
        /// data can change both the page title and the invalid-node state.
        /// </summary>
        public void DataDoc(IBaseDatabase a_database, object a_data)
        {
            if ((this.Content is not null) && (this.Content is ScrollViewer))
            {
                var x = ((ScrollViewer)this.Content).Content as IPageControls;
                x!.ApplyData(a_database, a_data);
                UpdatePropertiesDocument();
            }
        }

        /// <summary>
        /// Computes the title the same way as UpdatePropertiesDocument, but leaves it unchanged
        /// when no page control is hosted instead of writing "-undef-".
        /// </summary>
        public void UpdateLanguage()
        {
            if ((this.Content is not null) && (this.Content is ScrollViewer))
            {
                var x = ((ScrollViewer)this.Content).Content as IPageControls;
                if (x != null)
                {
                    string strTitle = StatusInvalid ? "[!!! " + x.TitlePage + " !!!]" : x.TitlePage;
                    Application.Current.Dispatcher.Invoke(new Action(() =>
                    {
                        this.Title = strTitle;
                    }));
                }
            }
        }
    }
}
