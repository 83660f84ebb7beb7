/*
 * Plain settings object for validating one field located by XPath, optionally at a list index,
 * against a validation class given by tag or id. It neither derives from System.Attribute nor
 * carries serialization attributes.
 */
namespace TxAgnostic.Contracts;

/// <summary>
/// Shares its name with System.ComponentModel.DataAnnotations.ValidationAttribute, so a file
/// importing both namespaces must qualify the name.
/// </summary>
public class ValidationAttribute
{
    public string XPath
    {
        get; set;
    }

    public string FieldName
    {
        get; set;
    }

    public int? ListIndex
    {
        get; set;
    }

    public bool IsOptional
    {
        get;set;
    }

    public string ValidationClassTag
    {
        get; set;
    }

    public int? ValidationClassId
    {
        get; set;
    }
}
