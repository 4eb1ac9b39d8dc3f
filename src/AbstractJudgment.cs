/// <summary>
/// Base of every condition node; Judgment evaluates the node to true or false.
/// </summary>
abstract class AbstractJudgment
{
    public abstract bool Judgment();
}
