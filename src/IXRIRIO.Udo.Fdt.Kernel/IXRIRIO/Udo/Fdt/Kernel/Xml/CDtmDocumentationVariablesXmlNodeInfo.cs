/*
 * Builds the documentation variables output for one directory of a tree and for every visible
 * subdirectory below it. The constructor walks the directory's children once, sorts visible
 * parameters into separator groups and recurses into visible subdirectories, giving each one the
 * current layer path plus " -> " as its prefix. ToString then renders the non-empty groups, the
 * subdirectories (recursively) and an optional picture reference into one template.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Security;
using IXRIRIO.LittleTools;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.Udo.Fdt.Kernel.Xml
{
  /// <summary>
  /// Represents a DtmDocumentationVariables item.
  /// </summary>
  public class CDtmDocumentationVariablesXmlNodeInfo : CUdoFdtXmlNodeInfo
  {
    /// <summary>
    /// Set from the tree node in the constructor; name, nodeId and layerPath all read through it.
    /// </summary>
    private IBaseDirectoryTreeNode m_directoryTreeNode = null;

    private List<CDtmDocumentationVariablesXmlNodeInfo> m_documentVariablesDirectory = new List<CDtmDocumentationVariablesXmlNodeInfo>();
    private List<CDtmDocumentationVariablesSeparatorXmlNodeInfo> m_documentVariablesSeparators = new List<CDtmDocumentationVariablesSeparatorXmlNodeInfo>();
    /// <summary>
    /// Holds the names of the ancestor directories as a prefix; it is empty at the top level, e.g.
    /// "Root -&gt; " for a child of Root.
    /// </summary>
    private string m_strParentDirectories = string.Empty;

    /// <summary>
    /// Gets the contained DtmDocumentVariables folders.
    /// </summary>
    public List<CDtmDocumentationVariablesXmlNodeInfo> documentVariablesDirectories
    {
      get { return m_documentVariablesDirectory; }
      private set { value = m_documentVariablesDirectory; }
    }

    /// <summary>
    /// Gets the contained DtmDocumentVariables separators.
    /// </summary>
    public List<CDtmDocumentationVariablesSeparatorXmlNodeInfo> documentVariablesSeparators
    {
      get { return m_documentVariablesSeparators; }
      private set { value = m_documentVariablesSeparators; }
    }

    /// <summary>
    /// Gets the name.
    /// </summary>
    public string name
    {
      get { return this.m_directoryTreeNode.treeItemDirectory.name; }
    }

    /// <summary>
    /// Gets the node id.
    /// </summary>
    public string nodeId
    {
      get
      {
        return this.m_directoryTreeNode.id.ToString();
      }
    }

    /// <summary>
    /// Gets the image path.
    /// </summary>
    public string imagePath { get; private set; }

    /// <summary>
    /// Gets the layer path of the current documentation variable
    /// </summary>
    public string layerPath { get { return this.m_strParentDirectories + this.m_directoryTreeNode.treeItemDirectory.name; } }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="a_xmlController">Reference the CUdoFdtXmlController.</param>
    public CDtmDocumentationVariablesXmlNodeInfo( IUdoFdtXmlController a_xmlController, IBaseTreeNode a_treeNode, string a_strParentDirectories, string a_strImagePath )
      : base( a_xmlController )
    {
      // Only directory nodes are accepted; any other item type throws an ArgumentException.
      if ( TTreeItemTypes.Directory != a_treeNode.treeItemType )
      {
        throw new ArgumentException();
      }
      
      // This must be assigned before the loop, because creating a subdirectory below reads
      // layerPath, which goes through this node.
      this.m_directoryTreeNode = a_treeNode as IBaseDirectoryTreeNode;
      this.imagePath = a_strImagePath;

      // Example: with prefix "Root -> " and directory name "Sub", layerPath is "Root -> Sub", and
      // Sub's own subdirectories get the prefix "Root -> Sub -> ".
      m_strParentDirectories = a_strParentDirectories;

      // The first group is named after this directory and collects the parameters that come before
      // any separator.
      CDtmDocumentationVariablesSeparatorXmlNodeInfo separator = new CDtmDocumentationVariablesSeparatorXmlNodeInfo( a_xmlController, a_treeNode );

      // Trace: children Param A, Param B, Separator S, Param C, Directory D, Param E give the
      // groups [directory: A, B] and [S: C, E], plus subdirectory D. D's arrival stores group S
      // early, and E still lands in S because the current group does not change.
      foreach ( IBaseTreeNode node in a_treeNode.childNodes )
      {
        // Hidden parameters, separators and directories are skipped entirely.
        if ( TTreeItemTypes.Parameter == node.treeItemType && ( node.isItemVisible ) )
        {
          separator.documentationVariables.Add( new CDtmDocumentationVariableXmlNodeInfo( a_xmlController, node ) );
        }
        if ( TTreeItemTypes.Separator == node.treeItemType && ( node.isItemVisible ) )
        {
          // The finished group is stored before a new one starts; Contains keeps it from being
          // added twice if a directory has already stored it.
          if ( !this.m_documentVariablesSeparators.Contains( separator ) )
          {
            this.m_documentVariablesSeparators.Add( separator );
          }
          separator = new CDtmDocumentationVariablesSeparatorXmlNodeInfo( a_xmlController, node );
        }

        if ( TTreeItemTypes.Directory == node.treeItemType && ( node.isItemVisible ) )
        {
          // Nested directories receive an empty image path, so they never emit a picture
          // reference.
          this.m_documentVariablesDirectory.Add( new CDtmDocumentationVariablesXmlNodeInfo( a_xmlController, node, layerPath + " -> ", string.Empty ) );
          // The current group is stored now; parameters that follow still go into it, because it
          // stays the current group.
          if ( !this.m_documentVariablesSeparators.Contains( separator ) )
          {
            this.m_documentVariablesSeparators.Add( separator );
          }
        }
      }
      
      // The last group is stored unless a directory has already stored it. Empty groups are kept
      // here and skipped later in ToString.
      if ( ! this.m_documentVariablesSeparators.Contains( separator ) )
      {
        this.m_documentVariablesSeparators.Add( separator );
      }
    }

    /// <summary>
    /// Returns a string representation of this object.
    /// </summary>
    public override string ToString()
    {
      StringBuilder sb = new StringBuilder( loadXmlTemplate( "DtmDocumentationVariables.tpl", base.xmlController.xmlTemplatePath ) );
      // $name$ receives the full layer path, e.g. "Root -> Sub", not just the directory name.
      sb.Replace( "$name$", this.layerPath );

      StringBuilder sbDtmDocumentationVariableNodes = new StringBuilder();
      StringBuilder sbDtmDocumentationVariableNodesFolders = new StringBuilder();

      foreach ( CDtmDocumentationVariablesSeparatorXmlNodeInfo separator in m_documentVariablesSeparators )
      {
        // Groups without variables are left out, e.g. the directory-named group when the first
        // child is a separator.
        if ( separator.documentationVariables.Count > 0 )
        {
          sbDtmDocumentationVariableNodes.AppendLine( separator.ToString() );
        }
      }
      foreach ( CDtmDocumentationVariablesXmlNodeInfo docVarDir in this.m_documentVariablesDirectory )
      {
        // Each subdirectory renders its own groups and subdirectories recursively, which produces
        // nested output.
        sbDtmDocumentationVariableNodesFolders.AppendLine( docVarDir.ToString() );
      }

      sb.Replace( "$documentvariables$", sbDtmDocumentationVariableNodes.ToString() );

      String documentationVariableImage = string.Empty;
      // The path is escaped for the attribute value. The title is the file name without its
      // extension, e.g. "a\b\pic.png" gives "pic", and is escaped as well.
      if ( ! string.IsNullOrEmpty( this.imagePath ) )
      {
        documentationVariableImage = String.Format( "<GraphicReference title=\"{0}\" path=\"{1}\" />", SecurityElement.Escape( Path.GetFileNameWithoutExtension( imagePath ) ), SecurityElement.Escape( imagePath ) );
      }

      // When there is no image path, the placeholder is replaced with an empty string.
      sb.Replace( "$graphicReference$", documentationVariableImage );
      sb.Replace( "$documentvariabledirectories$", sbDtmDocumentationVariableNodesFolders.ToString() );

      return sb.ToString();
    }
  }
}
