/*
 * Renders one named group of documentation variables, used as a separator section within a
 * documentation variables directory. The name comes from the tree node passed in, and the variable
 * list is filled from outside through documentationVariables. ToString emits the variables with
 * the shared DtmDocumentationVariables template and clears the picture and subdirectory
 * placeholders.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Security;
using IXRIRIO.Common.Exceptions;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.LittleTools;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.Udo.Fdt.Kernel.Xml
{
  /// <summary>
  /// Represents a DtmDocumentationVariables separator.
  /// </summary>
  public class CDtmDocumentationVariablesSeparatorXmlNodeInfo : CUdoFdtXmlNodeInfo
  {
    /// <summary>
    /// The name of the separator. 
    /// </summary>
    private string m_strName;

    /// <summary>
    /// Starts empty; the owning directory node fills it while it walks its children.
    /// </summary>
    private List<CDtmDocumentationVariableXmlNodeInfo> m_documentationVariables = new List<CDtmDocumentationVariableXmlNodeInfo>();

    /// <summary>
    /// The DtmDocumentationVariables represented by the XML separator node.
    /// </summary>
    public List<CDtmDocumentationVariableXmlNodeInfo> documentationVariables
    {
      get { return m_documentationVariables; }
      private set { value = m_documentationVariables; }
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="a_xmlController">Reference the CUdoFdtXmlController.</param>
    public CDtmDocumentationVariablesSeparatorXmlNodeInfo( IUdoFdtXmlController a_xmlController, IBaseTreeNode a_treeNode )
      : base( a_xmlController )
    {
      // A separator node supplies its own name, and a directory node supplies the directory's
      // name, which is how a directory's first group is labelled. Any other item type leaves the
      // name null.
      if ( TTreeItemTypes.Separator == a_treeNode.treeItemType )
      {
        this.m_strName = ( ( ITreeItem )a_treeNode.treeItemSeparator ).name;
        return;
      }

      if ( TTreeItemTypes.Directory == a_treeNode.treeItemType )
      {
        this.m_strName = ( ( ITreeItem )a_treeNode.treeItemDirectory ).name;
      }
    }

    /// <summary>
    /// Returns a string representation of this object.
    /// </summary>
    public override string ToString()
    {
      StringBuilder sb = new StringBuilder( loadXmlTemplate( "DtmDocumentationVariables.tpl", base.xmlController.xmlTemplatePath ) );
      StringBuilder sbDtmDocumentationVariableNodes = new StringBuilder();
      
      // The name is framed with dashes, e.g. "General" gives "--- General ---"; a null name gives
      // "---  ---".
      sb.Replace( "$name$", "--- " + this.m_strName + " ---" );

      foreach ( var doc in this.documentationVariables )
      {
        // Each variable is rendered on its own line, in list order.
        sbDtmDocumentationVariableNodes.AppendLine( doc.ToString() );
      }

      sb.Replace( "$documentvariables$", sbDtmDocumentationVariableNodes.ToString() );
      sb.Replace( "$graphicReference$", string.Empty ); //no picture for separators
      // Separators hold no subdirectories, so this placeholder is emptied as well.
      sb.Replace( "$documentvariabledirectories$", string.Empty );

      return sb.ToString();
    }
  }
}
