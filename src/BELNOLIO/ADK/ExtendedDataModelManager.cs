/*
 * Collects the extension definitions of one company folder. It loads every *.ext file in the
 * folder's Ext subfolder as an ExtendedDataModel and flattens all their tables' fields into one
 * array. The query methods filter that array by table name or find a field by its report name.
 * Both arrays start empty, so without an Ext folder the queries return nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace BELNOLIO.Adk;

public class ExtendedDataModelManager
{
    public string CompanyPath { get; private set; }

    public ExtendedDataModel[] ExtendedDataModels { get; private set; }

    public ExtendedField[] ExtendedFields { get; private set; }

    public ExtendedDataModelManager()
    {
        ExtendedDataModels = new ExtendedDataModel[0];
        ExtendedFields = new ExtendedField[0];
    }

    public ExtendedDataModelManager(string companyFolder)
        : this()
    {
        ExtendedDataModels = new ExtendedDataModel[0];
        ExtendedFields = new ExtendedField[0];
        Init(companyFolder);
    }

    protected void Init(string companyFolder)
    {
        CompanyPath = companyFolder;
        string text = Path.Combine(CompanyPath, "Ext");
        if (!Directory.Exists(text))
        {
            return;
        }
        // Only the top level of Ext is searched, and a file that fails to parse makes Init, and so
        // the constructor, throw.
        string[] files = Directory.GetFiles(text, "*.ext");
        List<ExtendedDataModel> list = new List<ExtendedDataModel>();
        List<ExtendedField> ext_fields = new List<ExtendedField>();
        string[] array = files;
        foreach (string fileName in array)
        {
            ExtendedDataModel extendedDataModel = ExtendedDataModel.Load(fileName);
            extendedDataModel.Tables.ToList().ForEach(delegate (ExtendedTable t)
            {
                ext_fields.AddRange(t.Fields);
            });
            list.Add(extendedDataModel);
        }
        ExtendedDataModels = list.ToArray();
        ExtendedFields = ext_fields.ToArray();
    }

    public ExtendedField[] GetExtendedFields(string tableName = null)
    {
        // Works on a copy, so callers can change the returned array without affecting
        // ExtendedFields. Table names compare ignoring case, and a blank tableName returns all
        // fields.
        List<ExtendedField> list = new List<ExtendedField>(ExtendedFields);
        if (!string.IsNullOrWhiteSpace(tableName))
        {
            list = (from w in list
                    where w.Table.Name.ToLower() == tableName.ToLower()
                    select w).ToList();
        }
        return list.ToArray();
    }

    public string[] GetFieldNames(string tableName = null)
    {
        // Example: field "Color" of table "Art" from vendor "V1" is listed as "Art->Ext_Color_V1".
        return (from w in GetExtendedFields(tableName)
                select w.ReportFullFieldName).ToArray();
    }

    public ExtendedField FieldWithReportFieldName(string reportFieldName)
    {
        // Matches either the short form "Ext_Color_V1" or the full "Art->Ext_Color_V1", ignoring
        // case. The first match wins, null means no match, and a null reportFieldName throws.
        return ExtendedFields.FirstOrDefault((ExtendedField w) => w.ReportFieldName.ToLower() == reportFieldName.ToLower() || w.ReportFullFieldName.ToLower() == reportFieldName.ToLower());
    }
}
