/*
 * Holds one database as a set of tables (language, static, directory, separator, device tree,
 * reset, version and any number of _IncludeIn tables) and moves it between XML files, in-memory
 * CTurboDataSet objects and copies of itself. Loading reads the XML into a short-lived dataSet,
 * fills the language table first and passes it to every other table, then drops the dataset.
 * Saving runs the same tables the other way, writes the language table last and adds a second
 * _version.xml file. The resolve methods peel function parameter lists, functions and linked
 * strings down to a CLink, which resolveStaticLink rewrites until it reaches a parameter column in
 * a CVersionTableSet. ExceptionSettings picks, per call, whether each unresolvable case throws or
 * yields null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.TroDatabase
{ 
    public class CTroDatabase : CTroDBObject
    {
        /// <summary>
        /// The database is the root of its object graph, so it answers database with itself;
        /// CUserLevelLink, for example, reaches it through its parent expression instead.
        /// </summary>
        public override CTroDatabase database
        {
            get
            {
                return this;
            }
        }

        public bool saveWithHex { get; set; } = false;

        /// <summary>
        /// Replaced by a fresh instance on every load, so a reference taken before a load keeps
        /// pointing at the old language table.
        /// </summary>
        public CLanguageTable _LANGUAGE { get; private set; } = null;

        /// <summary>
        /// Only set while loading: it is filled before loadFromInternalDS runs and set back to null
        /// at the end of it, so outside a load it is null.
        /// </summary>
        public TurboDataSet.CTurboDataSet dataSet { get; private set; } = null;  // temporary variable

        /// <summary>
        /// Keyed by the table name without its leading underscore, e.g. table "_IncludeInX" is
        /// stored under "IncludeInX"; rebuilt on each load and written back table by table on each
        /// save.
        /// </summary>
        public Dictionary<string, CIncludeInConfigTable> IncludeInConfigs { get; private set; } = new Dictionary<string, CIncludeInConfigTable>();

        /// <summary>
        /// Every table starts empty and bound to this database. The get-only table properties keep
        /// these instances for the object's whole life and loads refill them, while _LANGUAGE alone
        /// is swapped for a new instance on load.
        /// </summary>
        public CTroDatabase()
        {
            _LANGUAGE = new CLanguageTable(this);
            _VERSION = new CVersionTable(this);
            _STATIC = new CStaticTable(this);
            _DIRECTORY = new CDirectoryTable(this);
            _SEPARATOR = new CSeparatorTable(this);
            _DEV_TREE = new CDevTreeTable(this);
            _RESET = new CResetTable(this);
        }

        /// <summary>
        /// Copies by a full round trip: the tables are saved into an in-memory dataset and a new
        /// database loads from it, so the copy holds exactly what saveTo writes. Properties that
        /// saveTo does not write, such as saveWithHex, keep their defaults in the copy.
        /// </summary>
        public CTroDatabase createDeepCopyClone()
        {
            CTurboDataSet ds = new CTurboDataSet();
            // Saved without explanation, since the dataset is only an intermediate for the copy.
            this.saveTo(ds, false);
            CTroDatabase db = new CTroDatabase();
            db.dataSet = ds;
            // No file name exists for the copy, so the language table gets null as its external
            // file name hint.
            db.loadFromInternalDS(null);
            return db;
        }

        /// <summary>
        /// The file is parsed into dataSet first because loadFromInternalDS reads only from that
        /// property; the file name is passed on as the language table's external file name hint.
        /// </summary>
        public void loadFrom(string a_strFilename)
        {
            this.dataSet = new CTurboDataSet();
            int iTickCount = Environment.TickCount;
            this.dataSet.readXml(a_strFilename);
            this.loadFromInternalDS(a_strFilename);
        }

        private void loadFromInternalDS(string a_strLanguageHintFileName)
        {
            // prepare language
            int iTickCount = Environment.TickCount;
            // The language table is loaded before anything else because every later table's
            // loadFrom receives it as an argument.
            this._LANGUAGE = new CLanguageTable(this);
            this._LANGUAGE.setExternalFileName(a_strLanguageHintFileName);
            // The language table itself is loaded with no language table and no explicit table
            // name.
            this._LANGUAGE.loadFrom(this.dataSet, null, null);

            // read standard tables
            this._STATIC.loadFrom(this.dataSet, this._LANGUAGE, null);
            this._DIRECTORY.loadFrom(this.dataSet, this._LANGUAGE, null);
            this._SEPARATOR.loadFrom(this.dataSet, this._LANGUAGE, null);
            this._DEV_TREE.loadFrom(this.dataSet, this._LANGUAGE, null);
            this._RESET.loadFrom(this.dataSet, this._LANGUAGE, null);

            // read IncludeInConfigs
            IncludeInConfigs.Clear();
            // Picks every table whose name starts with "_IncludeIn" by ordinal comparison. The
            // names are copied out with ToArray before any config is loaded. Two tables with the
            // same name would make Dictionary.Add below throw.
            foreach (string strTableName in dataSet.tables.Where(t => t.name.StartsWith("_IncludeIn", StringComparison.Ordinal)).Select(t => t.name).ToArray())
            {
                CIncludeInConfigTable config = new CIncludeInConfigTable(this);
                config.loadFrom(this.dataSet, this._LANGUAGE, strTableName);
                // Substring(1) drops only the first character, which the filter above guarantees
                // is '_'.
                IncludeInConfigs.Add(strTableName.Substring(1) /* remove starting '_' */, config);
            }

            // read version
            iTickCount = Environment.TickCount;
            // The version table is read after all other tables, still with the same language
            // table.
            this._VERSION.loadFrom(this.dataSet, this._LANGUAGE, null);

            // Dropping the dataset releases the parsed XML once every table has taken its data;
            // GC.Collect then forces a collection right away.
            this.dataSet = null;
            GC.Collect();
        }



        public void saveTo()
        {
            this._LANGUAGE.setExternalFileName(null);
            CTurboDataSet ds = new CTurboDataSet();
            this.saveTo(ds, false);
        }

      

        /// <summary>
        /// Fills a new dataset from all tables and, when a file name is given, writes it plus a
        /// reduced copy next to it. The file name is also handed to the language table as its
        /// external file name before saving.
        /// </summary>
        public void saveTo(string a_strFilename, bool a_bExplain)
        {
            this._LANGUAGE.setExternalFileName(a_strFilename);
            CTurboDataSet ds = new CTurboDataSet();
            this.saveTo(ds, a_bExplain);
            // With a null file name the tables are still saved into the local dataset, but no file
            // is written.
            if (a_strFilename != null)
            {
                ds.saveXml(a_strFilename);

                // split into version file, for speeding up the adjustment process
                // (no need to change main file all the time)
                CTurboDataSet dsVersion = new CTurboDataSet("_VERSION");
                CTurboDataTable dtVersion = ds.getTable("_VERSION");
                // The small dataset gets only the _VERSION and _STATIC tables taken from the full
                // dataset, so the version data can be read or replaced without the main file.
                dsVersion.addTable(dtVersion);
                // read static table for device id version
                CTurboDataTable dtStatic = ds.getTable("_STATIC");
                dsVersion.addTable(dtStatic);

                // The part after the last dot is cut off and "_version.xml" is appended, e.g.
                // "config.xml" gives "config_version.xml"; a name with no dot, e.g. "config",
                // gives "config_version.xml" as well.
                int iDotIndex = a_strFilename.LastIndexOf('.');
                String strVersionFilename = iDotIndex < 0 ? a_strFilename : a_strFilename.Substring(0, iDotIndex);
                strVersionFilename += "_version.xml";
                dsVersion.saveXml(strVersionFilename);
            }
        }

        /// <summary>
        /// Writes every table into the given dataset, each receiving the language table, and
        /// a_bExplain is passed through unchanged to every table's saveTo.
        /// </summary>
        public void saveTo(CTurboDataSet a_ds, bool a_bExplain)
        {
            int iOldLanguage = lstring.language;
            // lstring.language is static and shared by all lstring users; it is set to 1 for the
            // whole save and put back to the saved value at the end.
            lstring.language = 1;

            // newSave runs on the language table before any table is saved with it.
            this._LANGUAGE.newSave();

            // store device id version for speeding up the adjustment process
            // (we can compare the devies id version without loading the complete database)
            a_ds.name = (string)this._STATIC.name;

            this._STATIC.saveTo(a_ds, this._LANGUAGE, a_bExplain);
            this._DIRECTORY.saveTo(a_ds, this._LANGUAGE, a_bExplain);
            this._SEPARATOR.saveTo(a_ds, this._LANGUAGE, a_bExplain);
            this._DEV_TREE.saveTo(a_ds, this._LANGUAGE, a_bExplain);
            this._RESET.saveTo(a_ds, this._LANGUAGE, a_bExplain);
            this._VERSION.saveTo(a_ds, this._LANGUAGE, a_bExplain);
            foreach (CIncludeInConfigTable config in IncludeInConfigs.Values)
            {
                config.saveTo(a_ds, this._LANGUAGE, a_bExplain);
            }
            // The language table is written last, after every other table has been saved with it,
            // and like on load it receives no language table itself.
            this._LANGUAGE.saveTo(a_ds, null, a_bExplain);

            lstring.language = iOldLanguage;
        }

        /// <summary>
        /// The table properties have no setter, so only the constructor assigns them and loading
        /// fills the existing instances.
        /// </summary>
        public CStaticTable _STATIC { get; }
        
        public CVersionTable _VERSION { get; }
        public CDirectoryTable _DIRECTORY { get; }
        public CSeparatorTable _SEPARATOR { get; }

        public CDevTreeTable _DEV_TREE { get; }
        public CResetTable _RESET { get; }

    
        /// <summary>
        /// In the resolve methods, dontThrow turns every failure into null. throwOnInvalidLink
        /// throws where a link itself cannot be followed (missing parameter, bad tree node, unknown
        /// version column, failed group lookup, unknown target) and checks links inside function
        /// parameters, but still returns null when a link resolves to a value of the wrong kind.
        /// throwAllwaysIfNotResolvable throws in those cases too.
        /// </summary>
        public enum ExceptionSettings
        {
            /// <summary>don't throw any exepction for unresolvable links</summary>
            dontThrow,
            /// <summary>throw exceptions for unresolvable links</summary>
            throwOnInvalidLink,
            /// <summary>throw exception for any unresolvable link no matter what</summary>
            throwAllwaysIfNotResolvable
        }

        /// <summary>
        /// Device only changes the "Name" and "Default" columns in resolveStaticParameterLink;
        /// every other column resolves the same way for both values.
        /// </summary>
        public enum ResolveFocus
        {
            /// <summary>
            /// resolve links normally ( this way only link style objects are taken into account )
            /// </summary>
            Normal,
            /// <summary>
            /// resolve links in device mode, so device style objects are taken into account
            /// </summary>
            Device
        }

        #region link resulution

        /// <summary>
        /// A function parameter list has no single text, so the result is always null or an
        /// exception. With throwOnInvalidLink each parameter is still resolved, only so that
        /// invalid links inside it throw; those results are discarded.
        /// </summary>
        public lstring resolveToLString(CVersionTableSet a_vts, CFunctionParameterListLinkedString a_FunctionParameterListLinkedString, IParameter a_Caller, CTroDatabase.ExceptionSettings a_throwException, CTroDatabase.ResolveFocus a_resolveFocus)
        {
            if (a_FunctionParameterListLinkedString.isFunctionParameterList)
            {
                // maybe not supported, but can have internal links
                if (a_throwException == CTroDatabase.ExceptionSettings.throwAllwaysIfNotResolvable)
                    throw new NotSupportedException("Verweis konnte nicht in einen Text aufgelöst werden. (Funktionsaufrufparameterliste hier nicht erlaubt)");
                else if(a_throwException == CTroDatabase.ExceptionSettings.throwOnInvalidLink)
                {
                    foreach (CFunctionLinkedString par in a_FunctionParameterListLinkedString.functionParameterList.parameters)
                    {
                        resolveToLString(a_vts, par, a_Caller, a_throwException, a_resolveFocus);
                    }
                }
                return null;
            }
            else
            {
                // A single entry is passed on to the CFunctionLinkedString overload.
                return resolveToLString(a_vts, a_FunctionParameterListLinkedString.functionLinkedString, a_Caller, a_throwException, a_resolveFocus);
            }
        }

        /// <summary>
        /// Like every bool overload here, this maps true and false onto the two extreme
        /// ExceptionSettings values, so throwOnInvalidLink cannot be chosen through them.
        /// </summary>
        [Obsolete]
        public lstring resolveToLString(CVersionTableSet a_vts, CFunctionParameterListLinkedString a_FunctionParameterListLinkedString, IParameter a_Caller, bool a_bThrowException, CTroDatabase.ResolveFocus a_resolveFocus)
        {
            // true maps to throwAllwaysIfNotResolvable and false to dontThrow.
            return resolveToLString(a_vts, a_FunctionParameterListLinkedString, a_Caller, a_bThrowException ? ExceptionSettings.throwAllwaysIfNotResolvable : ExceptionSettings.dontThrow, a_resolveFocus);
        }

        /// <summary>
        /// Same steps as the lstring version above, but ends in the string overloads, which also
        /// require the final text to be invariant.
        /// </summary>
        public string resolveToString(CVersionTableSet a_vts, CFunctionParameterListLinkedString a_FunctionParameterListLinkedString, IParameter a_Caller, CTroDatabase.ExceptionSettings a_throwException, CTroDatabase.ResolveFocus a_resolveFocus)
        {
            if (a_FunctionParameterListLinkedString.isFunctionParameterList)
            {
                // maybe not supported, but can have internal links
                if (a_throwException == CTroDatabase.ExceptionSettings.throwAllwaysIfNotResolvable)
                    throw new NotSupportedException("Verweis konnte nicht in einen Text aufgelöst werden. (Funktionsaufrufparameterliste hier nicht erlaubt)");
                else if(a_throwException == CTroDatabase.ExceptionSettings.throwOnInvalidLink)
                {
                    foreach(CFunctionLinkedString par in a_FunctionParameterListLinkedString.functionParameterList.parameters)
                    {
                        resolveToString(a_vts, par, a_Caller, a_throwException, a_resolveFocus);
                    }
                }
                return null;
            }
            else
            {
                return resolveToString(a_vts, a_FunctionParameterListLinkedString.functionLinkedString, a_Caller, a_throwException, a_resolveFocus);
            }
        }

        [Obsolete]
        public string resolveToString(CVersionTableSet a_vts, CFunctionParameterListLinkedString a_FunctionParameterListLinkedString, IParameter a_Caller, bool a_bThrowException, CTroDatabase.ResolveFocus a_resolveFocus)
        {
            return resolveToString(a_vts, a_FunctionParameterListLinkedString, a_Caller, a_bThrowException ? ExceptionSettings.throwAllwaysIfNotResolvable : ExceptionSettings.dontThrow, a_resolveFocus);
        }

        /// <summary>
        /// A function call has no single text either; with throwOnInvalidLink every parameter of
        /// every parameter list is resolved to check its links, and null is returned.
        /// </summary>
        public lstring resolveToLString(CVersionTableSet a_vts, CFunctionLinkedString a_FunctionLinkedString, IParameter a_Caller, CTroDatabase.ExceptionSettings a_throwException, CTroDatabase.ResolveFocus a_resolveFocus)
        {
            if (a_FunctionLinkedString.isFunction)
            {
                // maybe not supported, but can have internal links
                if (a_throwException == CTroDatabase.ExceptionSettings.throwAllwaysIfNotResolvable)
                    throw new NotSupportedException("Verweis konnte nicht in einen Text aufgelöst werden. (Funktionsaufruf hier nicht erlaubt)");
                else if(a_throwException == CTroDatabase.ExceptionSettings.throwOnInvalidLink)
                {
                    foreach (CFunctionParameterList parList in a_FunctionLinkedString.function.parameterLists)
                    {
                        foreach(CFunctionLinkedString par in parList.parameters)
                        {
                            resolveToLString(a_vts, par, a_Caller, a_throwException, a_resolveFocus);                            
                        }
                    }
                }
                return null;
            }
            else
            {
                // A plain linked string is passed on to the CLinkedString overload.
                return resolveToLString(a_vts, a_FunctionLinkedString.linkedString, a_Caller, a_throwException, a_resolveFocus);
            }
        }

        [Obsolete]
        public lstring resolveToLString(CVersionTableSet a_vts, CFunctionLinkedString a_FunctionLinkedString, IParameter a_Caller, bool a_bThrowException, CTroDatabase.ResolveFocus a_resolveFocus)
        {
            return resolveToLString(a_vts, a_FunctionLinkedString, a_Caller, a_bThrowException ? ExceptionSettings.throwAllwaysIfNotResolvable : ExceptionSettings.dontThrow, a_resolveFocus);
        }

        /// <summary>
        /// String counterpart of the method above, with the same handling of functions and the same
        /// null result.
        /// </summary>
        public string resolveToString(CVersionTableSet a_vts, CFunctionLinkedString a_FunctionLinkedString, IParameter a_Caller, CTroDatabase.ExceptionSettings a_throwException, CTroDatabase.ResolveFocus a_resolveFocus)
        {
            if (a_FunctionLinkedString.isFunction)
            {
                // maybe not supported, but can have internal links
                if (a_throwException == CTroDatabase.ExceptionSettings.throwAllwaysIfNotResolvable)
                    throw new NotSupportedException("Verweis konnte nicht in einen Text aufgelöst werden. (Funktionsaufruf hier nicht erlaubt)");
                else if (a_throwException == CTroDatabase.ExceptionSettings.throwOnInvalidLink)
                {
                    foreach (CFunctionParameterList parList in a_FunctionLinkedString.function.parameterLists)
                    {
                        foreach (CFunctionLinkedString par in parList.parameters)
                        {
                            resolveToString(a_vts, par, a_Caller, a_throwException, a_resolveFocus);
                        }
                    }
                }
                return null;
            }
            else
            {
                return resolveToString(a_vts, a_FunctionLinkedString.linkedString, a_Caller, a_throwException, a_resolveFocus);
            }
        }

        [Obsolete]
        public string resolveToString(CVersionTableSet a_vts, CFunctionLinkedString a_FunctionLinkedString, IParameter a_Caller, bool a_bThrowException, CTroDatabase.ResolveFocus a_resolveFocus)
        {
            return resolveToString(a_vts, a_FunctionLinkedString, a_Caller, a_bThrowException ? ExceptionSettings.throwAllwaysIfNotResolvable : ExceptionSettings.dontThrow, a_resolveFocus);
        }

        /// <summary>
        /// A link is followed through resolveStaticLink; plain text is returned as the stored
        /// lstring, multilingual or not, and never throws here.
        /// </summary>
        public lstring resolveToLString(CVersionTableSet a_vts, CLinkedString a_LinkedString, IParameter a_Caller, CTroDatabase.ExceptionSettings a_throwException, CTroDatabase.ResolveFocus a_resolveFocus)
        {
            if(a_LinkedString.isLink)
            {
                return resolveToLString(a_vts, a_LinkedString.link, a_Caller, a_throwException, a_resolveFocus);
            }
            else
            {
                return a_LinkedString.lstring;
            }
        }

        [Obsolete]
        public lstring resolveToLString(CVersionTableSet a_vts, CLinkedString a_LinkedString, IParameter a_Caller, bool a_bThrowException, CTroDatabase.ResolveFocus a_resolveFocus)
        {
            return resolveToLString(a_vts, a_LinkedString, a_Caller, a_bThrowException ? ExceptionSettings.throwAllwaysIfNotResolvable : ExceptionSettings.dontThrow, a_resolveFocus);
        }

        /// <summary>
        /// Plain text can only become a single string when it is invariant; its entry at index 0 is
        /// returned.
        /// </summary>
        public string resolveToString(CVersionTableSet a_vts, CLinkedString a_LinkedString, IParameter a_Caller, CTroDatabase.ExceptionSettings a_throwException, CTroDatabase.ResolveFocus a_resolveFocus)
        {
            if (a_LinkedString.isLink)
            {
                return resolveToString(a_vts, a_LinkedString.link, a_Caller, a_throwException, a_resolveFocus);
            }
            else
            {
                if (a_LinkedString.lstring.isInvariant)
                    return a_LinkedString.lstring.getString(0);
                else if (a_throwException == CTroDatabase.ExceptionSettings.throwAllwaysIfNotResolvable)
                    throw new NotSupportedException("Verweis konnte nicht in einen Text aufgelöst werden.");
                else
                    return null;
            }
        }

        [Obsolete]
        public string resolveToString(CVersionTableSet a_vts, CLinkedString a_LinkedString, IParameter a_Caller, bool a_bThrowException, CTroDatabase.ResolveFocus a_resolveFocus)
        {
            return resolveToString(a_vts, a_LinkedString, a_Caller, a_bThrowException ? ExceptionSettings.throwAllwaysIfNotResolvable : ExceptionSettings.dontThrow, a_resolveFocus);
        }

        /// <summary>
        /// Turns the raw result of resolveStaticLink into an lstring. Plain strings come from the
        /// "ID" column, e.g. a parameter id 42 gives "42", which is wrapped into a new lstring.
        /// </summary>
        public lstring resolveToLString(CVersionTableSet a_vts, CLink a_Link, IParameter a_Caller, CTroDatabase.ExceptionSettings a_throwException, CTroDatabase.ResolveFocus a_resolveFocus)
        {
            object objLinkedValue = resolveStaticLink(a_vts, a_Link, a_Caller, a_throwException, a_resolveFocus);
            if (objLinkedValue is lstring)
            {
                return (lstring)objLinkedValue;
            }
            else if (objLinkedValue is string)
            {
                // The wrapper uses the language table of the link's own database, and the text is
                // stored at index 0.
                lstring lstringTemp = new lstring(a_Link.parent._LANGUAGE, lstring.Source.Other);
                lstringTemp.setString((string)objLinkedValue, 0);
                return lstringTemp;
            }
            else
            {
                // Anything else, such as an unresolved CLink, a function, a function parameter
                // list or null, counts as not resolvable as text.
                if (a_throwException == CTroDatabase.ExceptionSettings.throwAllwaysIfNotResolvable)
                    throw new NotSupportedException("Verweis konnte nicht in einen Text aufgelöst werden.");
                else
                    return null;
            }
        }

        [Obsolete]
        public lstring resolveToLString(CVersionTableSet a_vts, CLink a_Link, IParameter a_Caller, bool a_bThrowException, CTroDatabase.ResolveFocus a_resolveFocus)
        {
            return resolveToLString(a_vts, a_Link, a_Caller, a_bThrowException ? ExceptionSettings.throwAllwaysIfNotResolvable : ExceptionSettings.dontThrow, a_resolveFocus);
        }

        /// <summary>
        /// String counterpart of the method above: an lstring is accepted only when invariant, and
        /// a plain string is returned unchanged.
        /// </summary>
        public string resolveToString(CVersionTableSet a_vts, CLink a_Link, IParameter a_Caller, CTroDatabase.ExceptionSettings a_throwException, CTroDatabase.ResolveFocus a_resolveFocus)
        {
            object objLinkedValue = resolveStaticLink(a_vts, a_Link, a_Caller, a_throwException, a_resolveFocus);
            if (objLinkedValue is lstring)
            {
                lstring lstringLinkedValue = (lstring)objLinkedValue;
                if (!lstringLinkedValue.isInvariant)
                {
                    if (a_throwException == CTroDatabase.ExceptionSettings.throwAllwaysIfNotResolvable)
                        throw new NotSupportedException("Es wurde ein mehrspachiger Text gefunden bei " +
                            "einem Verweis, wo nur direkte Textangaben erlaubt sind.");
                    else
                        return null;
                }
                // The lstring is known to be invariant at this point, so the explicit conversion
                // yields its single text.
                return (string)(lstring)objLinkedValue;
            }
            else if (objLinkedValue is string)
            {
                return objLinkedValue.ToString();
            }
            else
            {
                if (a_throwException == CTroDatabase.ExceptionSettings.throwAllwaysIfNotResolvable)
                    throw new NotSupportedException("Verweis konnte nicht in einen Text aufgelöst werden.");
                else
                    return null;
            }
        }

        [Obsolete]
        public string resolveToString(CVersionTableSet a_vts, CLink a_Link, IParameter a_Caller, bool a_bThrowException, CTroDatabase.ResolveFocus a_resolveFocus)
        {
            return resolveToString(a_vts, a_Link, a_Caller, a_bThrowException ? ExceptionSettings.throwAllwaysIfNotResolvable : ExceptionSettings.dontThrow, a_resolveFocus);
        }

        [Obsolete]
        public object resolveStaticLink(CVersionTableSet a_vts, CLink a_Link, IParameter a_Caller, bool a_bThrowException, CTroDatabase.ResolveFocus a_resolveFocus)
        {
            return resolveStaticLink(a_vts, a_Link, a_Caller, a_bThrowException ? ExceptionSettings.throwAllwaysIfNotResolvable : ExceptionSettings.dontThrow, a_resolveFocus);
        }

        /// <summary>
        /// Rewrites a link step by step until it points at a parameter, then lets
        /// resolveStaticParameterLink read the column. The result can be an lstring, a string, a
        /// function, a function parameter list, a CLink that could not be resolved further, or
        /// null.
        /// </summary>
        public object resolveStaticLink(CVersionTableSet a_vts, CLink a_Link, IParameter a_Caller, CTroDatabase.ExceptionSettings a_throwException, CTroDatabase.ResolveFocus a_resolveFocus)
        {
            // Works on a copy so the caller's CLink is never changed by the rewriting below.
            CLink linkTemp = new CLink(a_Link);
            // modify this object until target is not indirect any more
            while (true)
            {
                // Only the TREE case and the VERSION case that finds another link replace linkTemp
                // and loop again; every other case returns.
                switch (linkTemp.target)
                {

                    case CLink.TARGET.CALLER:

                        // Without a caller the link is returned as it is, which the text resolvers
                        // above treat as not resolvable.
                        if (a_Caller == null)
                        {
                            // we dont have a caller, so we cant resolve this link
                            return linkTemp;
                        }
                        else
                        {

                            // ab jetzt sind wir auch ohne "caller" aufzurufen
                            linkTemp.linkedID = a_Caller.id;
                            // The caller's id becomes the linked id, and the caller's type decides
                            // whether the target is a full parameter id or a local one.
                            if (a_Caller is CAbsolutObjectParameter)
                                linkTemp.target = CLink.TARGET.PARAMETER;
                            else
                                linkTemp.target = CLink.TARGET.LOCAL_PARAMETER;

                            // This step jumps straight to the parameter lookup instead of looping
                            // again.
                            return this.resolveStaticParameterLink(a_vts, linkTemp, a_Caller, a_throwException, a_resolveFocus);
                        }


                    case CLink.TARGET.LOCAL_PARAMETER:
                        {

                            if (a_Caller is CAbsolutObjectParameter)
                            {
                                // The local id is combined with the caller's object parameter
                                // entry id by bitwise OR, which joins them cleanly only when their
                                // set bits do not overlap, e.g. 0x00000005 | 0x01230000 gives
                                // 0x01230005.
                                CAbsolutObjectParameter absPar = (CAbsolutObjectParameter)a_Caller;
                                // restore full object id here
                                linkTemp.linkedID |= absPar.objectParameterEntry.id;
                                linkTemp.target = CLink.TARGET.PARAMETER;

                                return this.resolveStaticParameterLink(a_vts, linkTemp, a_Caller, a_throwException, a_resolveFocus);
                            }
                            else
                            {
                                // we dont know how to resolve this, so return it
                                return linkTemp;
                            }
                        }

                    case CLink.TARGET.GROUP_PARAMETER:

                        if (a_Caller is CAbsolutObjectParameter)
                        {
                            // target object must belong to the same group as the caller
                            uint iTargetObjectIDMasked;
                            // The target object id is taken from the caller's group and the link's
                            // name; false means no valid target was found for this caller.
                            bool bValidTargetObject = linkTemp.getObjectIDFromGroupAndName((CAbsolutObjectParameter)a_Caller, out iTargetObjectIDMasked);
                            if (!bValidTargetObject)
                            {
                                // invalid link ( caller belongs to no group? )
                                if (a_throwException != CTroDatabase.ExceptionSettings.dontThrow)
                                    throw new NotSupportedException("Der Verweis konnte nicht aufgelöst werden.");
                                else
                                    return null;
                            }

                            // As for local links, the masked object id is ORed into the linked id
                            // to form the full parameter id.
                            linkTemp.linkedID |= (int)iTargetObjectIDMasked;
                            linkTemp.target = CLink.TARGET.PARAMETER;

                            return this.resolveStaticParameterLink(a_vts, linkTemp, a_Caller, a_throwException, a_resolveFocus);
                        }
                        else
                        {
                            // we dont know how to resolve this, so return it
                            return linkTemp;
                        }


                    case CLink.TARGET.TREE:
                        {
                            // The tree node must exist and must have a parameter as its source;
                            // otherwise the link throws unless exceptions are turned off.
                            if (a_vts.TREE.TREENodes.getByID(linkTemp.linkedID) == null)
                            {
                                if (a_throwException != CTroDatabase.ExceptionSettings.dontThrow)
                                    throw new NotSupportedException("TREE-Verweis ungültig.");
                                else
                                    return null;
                            }
                            else if (a_vts.TREE.TREENodes.getByID(linkTemp.linkedID).source != CTreeNode.SOURCE._PARAMETER)
                            {
                                if (a_throwException != CTroDatabase.ExceptionSettings.dontThrow)
                                    throw new NotSupportedException("TREE-Verweis bezieht sich nicht auf einen Parameter.");
                                else
                                    return null;
                            }
                            else
                            {
                                // The new link carries only the target, the node's item id and the
                                // column; the loop then handles it as a parameter link.
                                CLink linkNew = new CLink(linkTemp.parent);
                                linkNew.target = CLink.TARGET.PARAMETER;
                                linkNew.linkedID = a_vts.TREE.TREENodes.getByID(linkTemp.linkedID).itemID;
                                linkNew.column = linkTemp.column;
                                linkTemp = linkNew;
                                continue;
                            }
                        }



                    case CLink.TARGET.PARAMETER:

                        return resolveStaticParameterLink(a_vts, linkTemp, a_Caller, a_throwException, a_resolveFocus);




                    case CLink.TARGET.VERSION:
                        {

                            // The column is found by name in the database's _VERSION table, and
                            // its index is then used to pick from a_vts.otherColumns, so both
                            // lists must keep their columns in the same order. A missing column
                            // throws a plain Exception rather than NotSupportedException.
                            int iIndex = linkTemp.parent._VERSION.otherColumns.IndexOf(linkTemp.column);
                            if (iIndex < 0)
                            {
                                if (a_throwException != CTroDatabase.ExceptionSettings.dontThrow)
                                    throw new Exception("Spalte " + linkTemp.column + " konnte in der _VERSION Tabelle nicht gefunden werden.");
                                else
                                    return null;
                            }
                            CFunctionParameterListLinkedString functionParameterListLinkedString = a_vts.otherColumns[iIndex];
                            if (functionParameterListLinkedString.isFunctionParameterList)
                            {
                                // Parameter lists and functions are returned as objects; the text
                                // resolvers treat them as not resolvable.
                                return functionParameterListLinkedString.functionParameterList;
                            }
                            else if (functionParameterListLinkedString.functionLinkedString.isFunction)
                            {
                                return functionParameterListLinkedString.functionLinkedString.function;
                            }
                            else if (functionParameterListLinkedString.functionLinkedString.linkedString.isLink)
                            {
                                // this links can be a static link value (which then binds to a parameter to resolve finally)
                                linkTemp = new CLink(functionParameterListLinkedString.functionLinkedString.linkedString.link);
                                // A version value that is itself a link is copied and followed in
                                // the next pass of the loop, e.g. a link to a parameter column.
                                continue;
                            }
                            else
                            {
                                return functionParameterListLinkedString.functionLinkedString.linkedString.lstring;
                            }
                        }

                    // Targets not handled above throw NotSupportedException unless dontThrow is
                    // set.
                    default:
                        if (a_throwException != CTroDatabase.ExceptionSettings.dontThrow)
                            throw new NotSupportedException();
                        else
                            return null;
                }
            }
        }



        /// <returns>lstring, CLink (when column resolving is not a section column), CFunctionLinkedString (when column resolving is a function), CFunctionParameterList (when column resolving is a function param list</returns>
        private object resolveStaticParameterLink(CVersionTableSet a_vts, CLink a_Link, IParameter a_Caller, CTroDatabase.ExceptionSettings a_throwException, CTroDatabase.ResolveFocus a_resolveFocus)
        {
            // Only PARAMETER targets are accepted; unlike a missing parameter below, a wrong
            // target throws only under throwAllwaysIfNotResolvable.
            if (a_Link.target != CLink.TARGET.PARAMETER)
            {
                // link target is illegal!
                if (a_throwException == CTroDatabase.ExceptionSettings.throwAllwaysIfNotResolvable)
                    throw new Exception("Konnte Verweis auf Parameter &0x" + a_Link.linkedID.ToString("X8") + " nicht finden.");
                else
                    return null;
            }

            IParameter linkedParameter;
            // The parameter is looked up by its full id in the version table set's parameter
            // dictionary.
            if (a_vts.PARAMETER.parameters.ContainsKey(a_Link.linkedID))
                linkedParameter = a_vts.PARAMETER.parameters[a_Link.linkedID];
            else
            {
                // The id is shown as eight hex digits, e.g. id 0x1F appears as "&0x0000001F".
                if (a_throwException != CTroDatabase.ExceptionSettings.dontThrow)
                    throw new Exception("Konnte Verweis auf Parameter &0x" + a_Link.linkedID.ToString("X8") + " nicht finden.");
                else
                    return null;
            }


            // A link with no column points at the parameter as a whole and is returned unchanged.
            if (string.IsNullOrEmpty(a_Link.column))
            {
                return a_Link;
            }
            else
            {
                switch (a_Link.column)
                {
                    // The id is returned as a plain string, which the text resolvers turn into
                    // text directly.
                    case "ID":
                        return linkedParameter.id.ToString();

                    case "Name":
                        {
                            // In device focus a non-empty device name wins over the name column;
                            // an empty device name falls through to the normal name.
                            if(a_resolveFocus == CTroDatabase.ResolveFocus.Device )
                            {
                                // always show device name in this case
                                if (linkedParameter.deviceName.ToString() != "")
                                {
                                    return linkedParameter.deviceName;
                                }
                            }

                            // Links inside the name are resolved with the linked parameter as
                            // caller, so CALLER links there refer to that parameter; this can
                            // recurse through resolveStaticLink again.
                            CFunctionLinkedString flName = linkedParameter.name;
                            if (flName.isFunction)
                                return flName.function;
                            else if (flName.linkedString.isLink)
                                return resolveStaticLink(a_vts, flName.linkedString.link, linkedParameter, a_throwException, a_resolveFocus);
                            else
                                return flName.linkedString.lstring;
                        }

                    case "Unit":
                        // Unit resolves like Name but has no device focus override.
                        CFunctionLinkedString fl = linkedParameter.unit;
                        if (fl.isFunction)
                            return fl.function;
                        else if (fl.linkedString.isLink)
                            return this.resolveStaticLink(a_vts, fl.linkedString.link, linkedParameter, a_throwException, a_resolveFocus);
                        else
                            return fl.linkedString.lstring;

                    case "ShortName":
                        // A short name is a CLinkedString, so it can only be a link or text, never
                        // a function.
                        CLinkedString ls = linkedParameter.shortName;
                        if (ls.isLink)
                            return resolveStaticLink(a_vts, ls.link, linkedParameter, a_throwException, a_resolveFocus);
                        else
                            return ls.lstring;

                    case "Comment":
                        {
                            // Comment resolves like Unit, with the linked parameter as caller for
                            // nested links.
                            CFunctionLinkedString flComment = linkedParameter.comment;
                            if (flComment.isFunction)
                                return flComment.function;
                            else if (flComment.linkedString.isLink)
                                return resolveStaticLink(a_vts, flComment.linkedString.link, linkedParameter, a_throwException, a_resolveFocus);
                            else
                                return flComment.linkedString.lstring;
                        }

                    case "Default":
                        {
                            // If a device default value exists override ANY value/link with this link ( which will be user defined as device name link )
                            CFunctionLinkedString flDef = linkedParameter.Default;
                            // In device focus a non-empty dependency default makes the link itself
                            // the result, so the default value or link is not resolved at all.
                            if (a_resolveFocus == CTroDatabase.ResolveFocus.Device && linkedParameter.dependencyDefault.ToString() != "")
                                return a_Link;

                            if (flDef.isFunction)
                                return flDef.function;
                            else if (flDef.linkedString.isLink)
                                return resolveStaticLink(a_vts, flDef.linkedString.link, linkedParameter, a_throwException, a_resolveFocus);
                            else
                                return flDef.linkedString.lstring;
                        }
                    // Any other column name is returned unresolved as the link itself.
                    default:
                        return a_Link;
                }
            }
        }

        #endregion
    }
}
