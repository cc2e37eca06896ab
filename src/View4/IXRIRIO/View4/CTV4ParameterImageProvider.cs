/*
 * Supplies WPF images for parameter tree nodes: parameter-kind icons, invalid and error overlays,
 * data-source icons, and limit or value icons. Images are looked up by name with FindResource on a
 * hidden FrameworkElement that holds the resource dictionary, so resDict must be set before any
 * getter runs. Keys are built as a prefix plus an image name plus "Image". The single instance is
 * reached through imgProvider.
 */
using System;
using System.Windows;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.CoreObjects;
using System.Windows.Media;
using IXRIRIO.CoreDatabaseLogic;

namespace IXRIRIO.View4
{
    class CTV4ParameterImageProvider: ITV4ParameterImageProvider
    {
        /// <summary>
        /// This is in milliseconds. A device or IO parameter shows its busy icon only while its
        /// last device time is at most this old.
        /// </summary>
        internal const int DEVICE_BUSY_ICON_DELAY = 750;
        
        /// <summary>
        /// This is the only instance. The private constructor prevents creating others.
        /// </summary>
        static readonly CTV4ParameterImageProvider m_singelton = new CTV4ParameterImageProvider();
        public static CTV4ParameterImageProvider imgProvider
        {
            get { return m_singelton; }
        }

        /// <summary>
        /// This element exists only to host the resource dictionary, so that FindResource can
        /// search it.
        /// </summary>
        FrameworkElement m_frameworkElement;



        private CTV4ParameterImageProvider()
        {

        }

        public ResourceDictionary resDict
        {
            set
            {
                // Each assignment replaces the element, and lookups afterwards use only the new
                // dictionary.
                m_frameworkElement = new FrameworkElement()
                {
                    Resources = value
                };
            }
        }

        #region ITV4ParameterImageProvider Members

        /// <summary>
        /// For example, the name "Lock" becomes the key "parameterLockImage". A null name from
        /// getParameterImageName yields a null image.
        /// </summary>
        public object getParameterImage(IBaseTreeNode a_parameterTreeNode)
        {
            string strImageName = getParameterImageName(a_parameterTreeNode);
            ImageSource img = null;
            if (strImageName != null)
            {
                img = m_frameworkElement.FindResource("parameter" + strImageName + "Image") as ImageSource;
            }
            
            return img; ;
        }

        public object getParameterOverlayImage(IBaseTreeNode a_parameterTreeNode)
        {
            ImageSource img = null;
            // The "X" overlay is drawn only on invalid nodes. Valid nodes get null.
            if (a_parameterTreeNode.isInvalid)
            {
                img = m_frameworkElement.FindResource("overlayXImage") as ImageSource;
            }

            return img;
        }

        /// <summary>
        /// This casts the node's parameter to ITV4Parameter, so other parameter types throw. Only
        /// the exact flag values listed below give an icon. Any other combination falls through
        /// with a null name and returns null. a_bDeviceBusyIcon is true only when a busy variant
        /// was chosen.
        /// </summary>
        public object getDataSourceImage(IBaseTreeNode a_parameterTreeNode, bool a_bUseDeviceBusyIcon, out bool a_bDeviceBusyIcon)
        {
            a_bDeviceBusyIcon = false;
            string strImageName = null;
            switch (((ITV4Parameter)(a_parameterTreeNode.treeItemParameter)).parameterSource)
            {
                case TParameterDataSource.None:
                    {
                        strImageName = null;
                        break;
                    }
                case TParameterDataSource.Device:
                    {
                        // Worked example with busy icons enabled: a last device time 300 ms ago
                        // gives "DeviceBusy" and sets the out flag, while 800 ms ago gives
                        // "Device". With busy icons disabled, the result is always "Device".
                        if (!a_bUseDeviceBusyIcon || (DateTime.Now - ((ITV4Parameter)a_parameterTreeNode.treeItemParameter).lastDeviceTime).TotalMilliseconds > DEVICE_BUSY_ICON_DELAY)
                        {
                            strImageName = "Device";
                        }
                        else
                        {
                            strImageName = "DeviceBusy";
                            a_bDeviceBusyIcon = true;
                        }
                        break;
                    }
                case TParameterDataSource.Edit:
                    {
                        strImageName = "Hand";
                        break;
                    }
                case TParameterDataSource.File:
                    {
                        strImageName = "File";
                        break;
                    }
                case TParameterDataSource.Memopen:
                    {
                        strImageName = "Mempen";
                        break;
                    }
                case TParameterDataSource.IO:
                    {
                        // This uses the same 750 ms rule as Device, choosing between "IO" and
                        // "IOBusy".
                        if (!a_bUseDeviceBusyIcon || (DateTime.Now - ((ITV4Parameter)a_parameterTreeNode.treeItemParameter).lastDeviceTime).TotalMilliseconds > DEVICE_BUSY_ICON_DELAY)
                        {
                            strImageName = "IO";
                        }
                        else
                        {
                            strImageName = "IOBusy";
                            a_bDeviceBusyIcon = true;
                        }
                        break;
                    }
                // Combined sources are matched as exact flag values and have no busy variant.
                case TParameterDataSource.File | TParameterDataSource.Device:
                {
                    strImageName = "FromFileAndDevice";
                    break;
                }
                case TParameterDataSource.File | TParameterDataSource.Memopen:
                {
                    strImageName = "FromFileAndMempen";
                    break;
                }
                case TParameterDataSource.File | TParameterDataSource.IO:
                {
                    strImageName = "FromFileAndIO";
                    break;
                }
                case TParameterDataSource.File | TParameterDataSource.Edit:
                {
                    strImageName = "FromFileAndHand";
                    break;
                }
            }

            if (strImageName == null)
            {
                return null;
            }

            // For example, "Device" becomes the key "dataSourceDeviceImage".
            return m_frameworkElement.FindResource("dataSource" + strImageName + "Image") as ImageSource;
        }


        public object getDataSourceOverlayImage(IBaseTreeNode a_parameterTreeNode)
        {
            // The error overlay depends only on the node having an error message.
            if (a_parameterTreeNode.hasErrorMessage)
            {
                return m_frameworkElement.FindResource("errorImage") as ImageSource;
            }
            return null;
        }

        public object getParameterValueImage(IBaseTreeNode a_parameterTreeNode)
        {
            // The upper limit is checked before the lower limit, and both are checked before the
            // icon index. If both flags are set, the upper-limit image wins.
            if (a_parameterTreeNode.treeItemParameter.upperLimitFlag == true)
            {
                return m_frameworkElement.FindResource("upperLimitImage") as ImageSource;
            }
            if (a_parameterTreeNode.treeItemParameter.lowerLimitFlag == true)
            {
                return m_frameworkElement.FindResource("lowerLimitImage") as ImageSource;
            }

            // iconIndex is read only after getProcessed has run on the parameter.
            a_parameterTreeNode.treeItemParameter.getProcessed();

            int iIconIndex = a_parameterTreeNode.treeItemParameter.iconIndex;

            // A negative index means the parameter has no value icon.
            if (iIconIndex < 0)
            {
                return null;
            }

            // The icon file name comes from the current main table. Passing true lets a missing
            // file raise an exception instead of returning null.
            return CTV4IconManager.getImage(CProgramm.database.currentMainTable.getIconFilename(iIconIndex), true);
        }

        #endregion

        /// <summary>
        /// The branch order matters. Locked nodes test the execute flag before the action flag,
        /// while unlocked nodes test action first. Locked info-only parameters get no icon.
        /// Unlocked read-only parameters show "Lock" in online mode and "EditNonWriteable"
        /// otherwise.
        /// </summary>
        internal string getParameterImageName(IBaseTreeNode a_treeNode)
        {
            IBaseParameter treeParam = a_treeNode.treeItemParameter;

            string imgName = null;
            if (a_treeNode.isItemLocked)
            {
                if (treeParam.executeFlag)
                {
                    if (treeParam.actionFlag)
                    {
                        imgName = "Action";
                    }
                    else
                    {
                        imgName = "Execute";
                    }
                }
                else if (a_treeNode.isItemReadable || a_treeNode.isItemWriteable)
                {
                    imgName = "Lock";
                }
                else if (treeParam.infoFlag)
                {
                    imgName = null;
                }
                else
                {
                    // A locked node that is neither readable, writeable, executable nor info is
                    // shown as locked virtual.
                    imgName = "LockedVirtuell";
                }
            }
            else
            {
                if (treeParam.actionFlag)
                {
                    imgName = "Action";
                }
                else if (treeParam.executeFlag)
                {
                    imgName = "EditExecute";
                }
                else if (a_treeNode.isItemWriteable)
                {
                    imgName = "Data";
                }
                else if (a_treeNode.isItemReadable)
                {
                    if (CProgramm.applicationControlManager.isOnlineMode)
                    {
                        imgName = "Lock";
                    }
                    else
                    {
                        imgName = "EditNonWriteable";
                    }

                }
                else
                {
                    // An unlocked node with no action, execute, write or read capability is shown
                    // as virtual.
                    imgName = "Virtuell";
                }
            }

            return imgName;
        }
    }
}
