/*
 * Builds condition trees for a guide's itemCondition text. ItemJudgmentExpression removes spaces,
 * collapses doubled operators, swaps the first bracket group ahead of any top-level operator for
 * "#", then splits at the first & or |. The left part becomes a leaf or a negated group, and the
 * right part is parsed recursively, so there is no operator precedence. Leaves test one item id in
 * the bag, and a leading ! inverts the test. The item-type leaves do the same by item type.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Leaf that asks BagDataManager.CheckHasItem about one item id.
/// </summary>
internal class ContainItemJudgment : AbstractJudgment
{
    int itemid;   
    public ContainItemJudgment(int item)
    {
        itemid = item;
    }

    public override bool Judgment()
    {
        return BagDataManager.Instance.CheckHasItem(itemid);
    }
}

/// <summary>
/// The same check as ContainItemJudgment with the result inverted.
/// </summary>
internal class NotContainItemJudgment : AbstractJudgment
{
    int itemid;
    public NotContainItemJudgment(int item)
    {
        itemid = item; 
    }
    public override bool Judgment()
    {
        return !BagDataManager.Instance.CheckHasItem(itemid);
    }
}

internal class ItemJudgmentExpression:AbstractJudgment
{
    /// <summary>
    /// Root of the parsed tree; it stays null when the constructor returns early on a bracket
    /// error, or when the whole expression is one leaf that fails to parse.
    /// </summary>
    AbstractJudgment node;

    public ItemJudgmentExpression(string expression)
    {
        // 先去掉空格
        expression = expression.Replace(" ", string.Empty);
        // 去掉相邻的&&、||
        expression = expression.Replace("||", "|");
        expression = expression.Replace("&&", "&");

        // 括号处理，一次只能处理一个括号表达式
        string bracketStr = string.Empty;
        if (expression.Contains("(") && expression.Contains(")"))
        {
            // 当有&、|的时候如果出现（、）那么不能判断括号里面
            // 例如"(111&222)&(333&444)"不能将第一个左括号和最后一个右括号里面的表达式当成一块处理
            int bracketPos = -1;
            int bracketPos2 = -1;
            Stack<int> bstack = new Stack<int>();
            // The scan stops at the first & or | outside brackets, or when the first outermost
            // bracket closes; e.g. "(1&2)|3" gives positions 0 and 4, while "1&(2|3)" stops at the
            // & with no group found.
            for(int i=0;i<expression.Length;++i)
            {
                char c = expression[i];
                if (bstack.Count == 0 && (c.Equals('&') || c.Equals('|')))
                {
                    break;
                }

                if(c.Equals('('))
                {
                    bstack.Push(i);
                }
                else if (c.Equals(')'))
                {
                    // A ")" with no open bracket aborts parsing and leaves node null.
                    if(0 == bstack.Count)
                    {
                        Debugger.LogError("The expression format is error 1!");
                        return;
                    }

                    int j = bstack.Pop();
                    if (0 == bstack.Count)
                    {
                        bracketPos = j;
                        bracketPos2 = i;
                        break;
                    }
                }
            }

            if(-1 != bracketPos && -1 != bracketPos2)
            {
                string leftStr = string.Empty;
                if(bracketPos > bracketPos2)
                {
                    Debugger.LogError("The expression format is error 2!");
                    return;
                }
                else
                {
                    leftStr += expression.Substring(0, bracketPos);
                }

                // The group is replaced by "#", and its inner text is kept in bracketStr; e.g.
                // "!(5&6)&7" becomes "!#&7" with bracketStr "5&6".
                leftStr += "#";
                string str = expression.Substring(bracketPos + 1, bracketPos2 - bracketPos - 1);
                bracketStr = str;
                if (bracketPos2 < expression.Length - 1)
                {
                    leftStr += expression.Substring(bracketPos2 + 1);
                }

                expression = leftStr;
            }
        }

        int pos1 = expression.IndexOf("&");
        int pos2 = expression.IndexOf("|");
        if (-1 == pos1 && -1 == pos2)
        {
            if (expression.Contains("#") && !expression.StartsWith("!"))
            {
                expression = expression.Replace("#", bracketStr);
            }
            node = CreateGroupExpression(expression, bracketStr);
        }
        else
        {
            // The first operator in the text is the split point; e.g. "1&2|3" splits at & into "1"
            // and "2|3", and the right part becomes a nested expression.
            bool isAnd = -1 == pos2 || (-1 != pos1 && pos1 < pos2);
            int pos = isAnd ? pos1 : pos2;
            
            string leftPart = expression.Substring(0, pos);
            // A "!#" left part is not substituted here, so CreateGroupExpression can wrap the
            // whole group in NotGroupJudgment.
            if (leftPart.Contains("#") && !leftPart.StartsWith("!"))
            {
                leftPart = leftPart.Replace("#", bracketStr);
            }

            string rightPart = expression.Substring(pos + 1);

            if (isAnd)
            {
                node = new AndJudgment(CreateGroupExpression(leftPart, bracketStr), CreateExpression(rightPart));
            }
            else
            {
                node = new OrJudgment(CreateGroupExpression(leftPart, bracketStr), CreateExpression(rightPart));
            }
        }
    }

    private AbstractJudgment CreateGroupExpression(string str, string bracketStr)
    {
        // A '!' before the bracket group negates the whole group.
        if (str.StartsWith("!") && str.Contains("#"))
        {
            AbstractJudgment inner = CreateExpression(str.Substring(1).Replace("#", bracketStr));
            return null == inner ? null : new NotGroupJudgment(inner);
        }
        return CreateExpression(str);
    }

    AbstractJudgment CreateExpression(string str)
    {
        // Text still holding an operator or bracket becomes a nested expression; otherwise it is
        // one id, where ! must be the first character to give the negated leaf, and an id that
        // does not parse gives null.
        if(str.Contains("&") || str.Contains("|") || str.Contains("(") || str.Contains(")"))
        {
            return new ItemJudgmentExpression(str);
        }

        if(str.Contains("!"))
        {
            str = str.Substring(1);
            int itemid;
            if(int.TryParse(str,out itemid))
            {
                return new NotContainItemJudgment(itemid);
            }
            return null;
        }
        else
        {
            int itemid;
            if (int.TryParse(str, out itemid))
            {
                return new ContainItemJudgment(itemid);
            }
            return null;
        }
    }

    public override bool Judgment()
    {
        // A null root logs and evaluates to false, so GetActiveGuide rejects the node.
        if(null == node)
        {
            Debugger.LogError("The expression format is error 3!");
            return false;
        }
        return node.Judgment();
    }
}


/// <summary>
/// Leaf pair for item types, tested through BagDataManager.CheckHasItemType instead of by item id.
/// </summary>
internal class ContainItemTypeJudgment : AbstractJudgment
{
    int itemType;
    public ContainItemTypeJudgment(int type)
    {
        itemType = type;
    }

    public override bool Judgment()
    {
        return BagDataManager.Instance.CheckHasItemType(itemType);
    }
}

internal class NotContainItemTypeJudgment : AbstractJudgment
{
    int itemType;
    public NotContainItemTypeJudgment (int type)
    {
        itemType = type;
    }
    public override bool Judgment()
    {
        return !BagDataManager.Instance.CheckHasItemType(itemType);
    }
}
