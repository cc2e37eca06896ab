using System;

namespace IXRIRIO.Clr2BaseInterfacesAndTypes {

/**
 * <summary> The directions a search through the results can take (CSearchTextBox: next/previous result).</summary>
 */
public enum ESearchDirections {
  FORWARD,
  BACKWARD
}

/**
 * <summary> Does the searching for a CSearchTextBox: the box hands the text over and asks for the next or
 * previous hit; the provider (e.g. the device explorer's) knows what is searched.</summary>
 */
public interface ISearchFunctionalityProvider {

  /** Takes the search text and tells whether anything matches it. */
  Boolean isTextInResults(String a_strSearchText);

  /** Goes to the next result in the given direction. */
  void search(ESearchDirections a_searchDirection);

}

}
