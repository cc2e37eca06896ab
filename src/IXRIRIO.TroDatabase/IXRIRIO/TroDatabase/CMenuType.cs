/*
 * Holds five menu-type flags with rules about which may be set together. Each setter checks the
 * current flags before turning its own flag on, so a forbidden combination throws at the moment it
 * would arise. ToString and parse turn the flags into and out of a pipe-separated token string.
 * Because this is a struct, a caller changes a local copy and assigns it back, as
 * CMenuTable.loadFrom does.
 */
using System;

namespace IXRIRIO.TroDatabase {public struct CMenuType
          {
                    #region fields
                    //***********************************************************************
                    // fields
                    //***********************************************************************
                    private Boolean m_bSeparator, m_bDevice, m_bTitle, m_bCheckVersion, m_bButton;
                    #endregion


                    #region properties
                    //***********************************************************************
                    // properties
                    //***********************************************************************
                    public bool separator
                    {
                              get => m_bSeparator;

                              set
                              {
                                        // Turning a flag on calls its check against the other
                                        // current flags, while turning one off is always allowed.
                                        // The same pattern holds for all five setters.
                                        if (value && !checkSeparator())
                                        {
                                                  throw new Exception("Flag darf so nicht kombiniert werden!");
                                        }
                                        m_bSeparator = value;
                              }
                    }

                    public bool device
                    {
                              get => m_bDevice;

                              set
                              {
                                        if (value && !checkDevice())
                                        {
                                                  throw new Exception("Flag darf so nicht kombiniert werden!");
                                        }
                                        m_bDevice = value;
                              }
                    }

                    public bool title
                    {
                              get => m_bTitle;

                              set
                              {
                                        if (value && !checkTitle())
                                        {
                                                  throw new Exception("Flag darf so nicht kombiniert werden!");
                                        }
                                        m_bTitle = value;
                              }
                    }

                    public bool checkVersion
                    {
                              get => m_bCheckVersion;

                              set
                              {
                                        if (value && !checkCheckVersion())
                                        {
                                                  throw new Exception("Flag darf so nicht kombiniert werden!");
                                        }
                                        m_bCheckVersion = value;
                              }
                    }

                    public bool button
                    {
                              get => m_bButton;

                              set
                              {
                                        if (value && !checkButton())
                                        {
                                                  throw new Exception("Flag darf so nicht kombiniert werden!");
                                        }
                                        m_bButton = value;
                              }
                    }
                    #endregion


                    #region checks for combinations
                    //***********************************************************************
                    // checks if combinations are allowed
                    //***********************************************************************
                    public Boolean checkSeparator()
                    {
                              // Separator excludes every other flag: device, title, checkVersion
                              // and button.
                              if (m_bDevice)
                              {
                                        return false;
                              }



                              if (m_bTitle)
                              {
                                        return false;
                              }

                              if (m_bCheckVersion)
                              {
                                        return false;
                              }

                              if (m_bButton)
                              {
                                        return false;
                              }

                              return true;
                    }

                    /// <summary>
                    /// Device may be combined only with button. Both checkDevice and checkButton
                    /// allow that pair.
                    /// </summary>
                    public Boolean checkDevice()
                    {
                              if (m_bSeparator)
                              {
                                        return false;
                              }

                              if (m_bTitle)
                              {
                                        return false;
                              }

                              if (m_bCheckVersion)
                              {
                                        return false;
                              }

                              return true;
                    }

                    /// <summary>
                    /// Title excludes every other flag, the same as separator.
                    /// </summary>
                    public Boolean checkTitle()
                    {
                              if (m_bSeparator)
                              {
                                        return false;
                              }

                              if (m_bDevice)
                              {
                                        return false;
                              }

                              if (m_bButton)
                              {
                                        return false;
                              }

                              if (m_bCheckVersion)
                              {
                                        return false;
                              }

                              return true;
                    }

                    /// <summary>
                    /// CheckVersion may be combined only with button. It is refused together with
                    /// device from both sides.
                    /// </summary>
                    public Boolean checkCheckVersion()
                    {
                              if (m_bSeparator)
                              {
                                        return false;
                              }

                              if (m_bTitle)
                              {
                                        return false;
                              }

                              if (m_bDevice)
                              {
                                        return false;
                              }

                              return true;
                    }

                    /// <summary>
                    /// Button only refuses separator and title, so it may sit alongside device,
                    /// checkVersion or both.
                    /// </summary>
                    public Boolean checkButton()
                    {
                              if (m_bSeparator)
                              {
                                        return false;
                              }

                              if (m_bTitle)
                              {
                                        return false;
                              }

                              return true;
                    }
                    #endregion


                    #region utils
                    //***********************************************************************
                    // utils
                    //***********************************************************************
                    public override String ToString()
                    {
                              // Tokens come out in a fixed order: separator, device, title,
                              // checkVersion, button. Each one starts with "|".
                              var strToken = "";

                              if (m_bSeparator)
                              {
                                        strToken += "|MT_SEPARATOR";
                              }
                              if (m_bDevice)
                              {
                                        strToken += "|MT_DEVICE";
                              }
                              if (m_bTitle)
                              {
                                        strToken += "|MT_TITLE";
                              }
                              if (m_bCheckVersion)
                              {
                                        strToken += "|MT_CHECKVERSION";
                              }
                              if (m_bButton)
                              {
                                        strToken += "|MT_BUTTON";
                              }

                              // remove starting |
                              if (strToken.Length > 0)
                              {
                                        // Drops the first "|". With device and button set,
                                        // "|MT_DEVICE|MT_BUTTON" becomes "MT_DEVICE|MT_BUTTON".
                                        // With no flags the result is "", which parse reads back
                                        // as no flags.
                                        strToken = strToken.Substring(1);
                              }
                              return strToken;
                    }



                    /// <summary>
                    /// All flags are cleared first, so the combination checks see only the tokens
                    /// in this string. Because the rules allow the same pairs in both directions,
                    /// token order does not change which inputs pass. "MT_SEPARATOR|MT_TITLE"
                    /// throws at the title token. If parse throws partway, the flags set by earlier
                    /// tokens remain.
                    /// </summary>
                    public void parse(String a_strToken)
                    {
                              m_bSeparator = false;
                              m_bDevice = false;
                              m_bTitle = false;
                              m_bCheckVersion = false;
                              m_bButton = false;

                              String[] tolkens = a_strToken.Split('|');
                              foreach (var strTolken in tolkens)
                              {
                                        switch (strTolken)
                                        {
                                                  // Empty pieces come from an empty input, doubled
                                                  // pipes or a leading or trailing pipe, and are
                                                  // skipped.
                                                  case "":
                                                            break;
                                                  // The NORMAL spellings add no flag, so "NORMAL"
                                                  // parses to the same value as "".
                                                  case "NORMAL":
                                                  case "_NORMAL":
                                                            break;
                                                  case "MT_SEPARATOR":
                                                  case "SEPARATOR":
                                                  case "_SEPARATOR":
                                                            separator = true;
                                                            break;
                                                  case "MT_DEVICE":
                                                  case "DEVICE":
                                                  case "_DEVICE":
                                                            device = true;
                                                            break;
                                                  case "MT_TITLE":
                                                            title = true;
                                                            break;
                                                  case "MT_CHECKVERSION":
                                                            checkVersion = true;
                                                            break;
                                                  case "MT_BUTTON":
                                                            button = true;
                                                            break;
                                                  // Matching is exact and case-sensitive, so
                                                  // "mt_title" or an unknown word aborts the parse.
                                                  default:
                                                            throw new Exception("Unbekanntes Tolken: " + strTolken);
                                        }
                              }
                    }
                    #endregion
          }}
