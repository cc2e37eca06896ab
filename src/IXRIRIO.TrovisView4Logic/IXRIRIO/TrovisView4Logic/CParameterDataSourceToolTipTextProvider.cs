/*
 * Turns the data source of a tree node's parameter into localized tooltip text. Directory and
 * separator nodes get empty text. Any other node is cast to ITV4Parameter, and its source is
 * compared with five single sources and four combinations that include File. Each match looks up
 * its text by key in the shared language manager.
 */
using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.TrovisView4Logic
{
    public class CParameterDataSourceToolTipTextProvider
    {
        public static string getParameterDataSourceToolTipText(IBaseTreeNode a_treeNode)
        {
            if (a_treeNode.treeItemType == TTreeItemTypes.Directory)
            {
                return "";
            }

            if (a_treeNode.treeItemType == TTreeItemTypes.Separator)
            {
                return "";
            }

            // Any node that is not a directory or separator must carry an ITV4Parameter, or this
            // cast throws InvalidCastException.
            ITV4Parameter l_TV4Param = (ITV4Parameter)a_treeNode.treeItemParameter;

            if (l_TV4Param.parameterSource == TParameterDataSource.None)
            {
                return "";
            }
            else if (l_TV4Param.parameterSource == TParameterDataSource.Device)
            {
                return CTV4LanguageManager.languageManager.getString("strDataSourceFromDevice");
            }
            else if (l_TV4Param.parameterSource == TParameterDataSource.Edit)
            {
                return CTV4LanguageManager.languageManager.getString("strDataSourceFromEdit");
            }
            else if (l_TV4Param.parameterSource == TParameterDataSource.File)
            {
                return CTV4LanguageManager.languageManager.getString("strDataSourceFromFile");
            }
            else if (l_TV4Param.parameterSource == TParameterDataSource.Memopen)
            {
                return CTV4LanguageManager.languageManager.getString("strDataSourceFromMemopen");
            }
            else if (l_TV4Param.parameterSource == TParameterDataSource.IO)
            {
                return CTV4LanguageManager.languageManager.getString("strDataSourceFromIO");
            }
            else if (l_TV4Param.parameterSource == (TParameterDataSource.File | TParameterDataSource.Device))
            {
                return CTV4LanguageManager.languageManager.getString("strDataSourceFromFileAndDevice");
            }
            else if (l_TV4Param.parameterSource == (TParameterDataSource.File | TParameterDataSource.Memopen))
            {
                return CTV4LanguageManager.languageManager.getString("strDataSourceFromFileAndMemopen");
            }
            else if (l_TV4Param.parameterSource == (TParameterDataSource.File | TParameterDataSource.IO))
            {
                return CTV4LanguageManager.languageManager.getString("strDataSourceFromFileAndIO");
            }
            else if (l_TV4Param.parameterSource == (TParameterDataSource.File | TParameterDataSource.Edit))
            {
                return CTV4LanguageManager.languageManager.getString("strDataSourceFromFileAndEdit");
            }
            else
            {
                return "";
            }
        }
    }
}
