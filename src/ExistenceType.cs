/// <summary>
/// How a level's rule treats one obstacle kind: left out, required, or optional.
/// </summary>
public enum ExistenceType
{
    NoExistence,
    MustExistence,
    MayBeExistence
}
