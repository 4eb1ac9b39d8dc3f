/*
 * Nodes for building condition trees: two leaves test whether a list holds a number, the And and
 * Or nodes join two subnodes, and a group node negates one subnode. Leaves keep the list reference
 * they are given, so changes made to that list after construction show up in later results.
 */
using System.Collections.Generic;

class ContainJudgment : AbstractJudgment
{
    private List<int> list;

    private int num;

    public ContainJudgment(List<int> list, int num)
    {
        this.list = list;
        this.num = num;
    }

    public override bool Judgment()
    {
        // Linear search over the list; an empty list gives false here and true in the negated
        // leaf.
        return list.Contains(num);
    }
}

class NotContainJudgment : AbstractJudgment
{
    private List<int> list;

    private int num;

    public NotContainJudgment(List<int> list, int num)
    {
        this.list = list;
        this.num = num;
    }

    public override bool Judgment()
    {
        return !list.Contains(num);
    }
}

class AndJudgment : AbstractJudgment
{
    private AbstractJudgment left;

    private AbstractJudgment right;

    public AndJudgment(AbstractJudgment left, AbstractJudgment right)
    {
        this.left = left;
        this.right = right;
    }

    public override bool Judgment()
    {
        // Short-circuits: right is not evaluated when left is false.
        if (!left.Judgment()) return false;
        return right.Judgment();
    }
}

class OrJudgment : AbstractJudgment
{
    private AbstractJudgment left;

    private AbstractJudgment right;

    public OrJudgment(AbstractJudgment left, AbstractJudgment right)
    {
        this.left = left;
        this.right = right;
    }

    public override bool Judgment()
    {
        // Short-circuits: right is evaluated only when left is false.
        if (left.Judgment()) return true;
        return right.Judgment();
    }
}

/// <summary>
/// Negates a whole bracket group, as in "!(1&amp;2)".
/// </summary>
class NotGroupJudgment : AbstractJudgment
{
    private AbstractJudgment inner;

    public NotGroupJudgment(AbstractJudgment inner)
    {
        this.inner = inner;
    }

    public override bool Judgment()
    {
        return !inner.Judgment();
    }
}
