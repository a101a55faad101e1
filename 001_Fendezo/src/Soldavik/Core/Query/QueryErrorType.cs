/*
 * Six kinds of query error; the OptimisationLevel member shares an enum's name.
 */
namespace Fendezo.Soldavik.Core.Query
{
    public enum QueryErrorType
    {
        FieldNotExists,
        FieldCaptionEmpty,
        EmptyQueryError,
        DuplicateName,
        WrongFieldOrder,
        OptimisationLevel
    }
}
