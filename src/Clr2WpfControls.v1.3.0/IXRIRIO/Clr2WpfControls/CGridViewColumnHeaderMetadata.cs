using System;

namespace IXRIRIO.Clr2WpfControls {

/** 
 * <summary>This class holds metadata for GridViewColumnHeader items used for the CGridViewColumnHeaderManager class.</summary>
 */ 
public class CGridViewColumnHeaderMetadata {

  #region Public Properties

  /** I return my name. **/
  public String name { 
    // Compared with GridViewColumnHeader.Name by the manager, so it must equal the x:Name given to
    // the header.
    get; private set;
  }
      
  /** I am the minimal width. **/
  public Double minWidth { 
    get; private set;
  }
      
  /** I am the maximal width. **/
  public Double maxWidth { 
    get; private set;
  }
  
  #endregion

  #region Constructors

  /**
   * <summary>Initializes an instance of this class.</summary>
   * 
   * <param name="a_strName">The name which defines
   * the GridViewColumnHeader object.</param>
   * <param name="a_minWidth">The minimum width the columnHeader may have</param>
   * <param name="a_maxWidth">The maximum width the columnHeader may have</param>
   */
  public CGridViewColumnHeaderMetadata(String a_strName, 
                                       Double a_minWidth, 
                                       Double a_maxWidth) {

    // No check that the minimum does not exceed the maximum; the manager applies the min first and
    // then the max, so maxWidth wins in that case.
    name = a_strName;
    minWidth = a_minWidth;
    maxWidth = a_maxWidth;

  }

  #endregion

}

}
