/*
 * Parses a condition over item types, such as "!(1&2)|3", into a tree of judgment nodes that is
 * built once in the constructor and then evaluated by Judgment. The constructor normalizes the
 * text and lifts out a bracket group that comes before any top-level operator, putting "#" in its
 * place. It then splits at the earliest remaining operator. The left part gets the group back
 * through CreateWithGroup. The right part is parsed again through CreateExpression, so operators
 * group to the right with no precedence between them.
 */
using System.Collections.Generic;

/// <summary>
/// 判断表达式(只计算物品类型)
/// </summary>
class ItemTypeJudgmentExpression : AbstractJudgment
{
    private AbstractJudgment node;

    public ItemTypeJudgmentExpression(string expression)
    {
        // Spaces are removed and doubled operators are reduced to single ones, so "1 && 2" and
        // "1&2" parse the same way.
        expression = expression.Replace(" ", string.Empty);
        expression = expression.Replace("||", "|");
        expression = expression.Replace("&&", "&");
        string containNum = string.Empty;
        if (expression.Contains("(") && expression.Contains(")"))//有括号先处理
        {
            int start = -1;
            int end = -1;
            Stack<int> temp = new Stack<int>();
            for (int i = 0; i < expression.Length; i++)
            {
                char c = expression[i];
                // A top-level operator met before any bracket ends the scan, so only a group that
                // comes first is lifted here. Example: "5&(1|2)" stops at '&', and "(1|2)" is
                // handled later when the right side is parsed again.
                if (temp.Count == 0 && (c.Equals('&') || c.Equals('|'))) break;
                if (c.Equals('('))
                {
                    temp.Push(i);
                }
                if (c.Equals(')'))
                {
                    if (temp.Count == 0)
                    {
                        Debugger.LogError("The expression format is error 1!");
                        return;
                    }
                    // Pops the '(' that matches this ')'; when the stack is empty, the outermost
                    // group is complete. Example: "(1&(2|3))|4" ends with start 0 and end 8.
                    int openPos = temp.Pop();
                    if (temp.Count == 0)
                    {
                        start = openPos;
                        end = i;
                        break;
                    }
                }
            }
            if (start != -1 && end != -1)
            {
                string str = string.Empty;
                if(start > end)
                {
                    Debugger.LogError("The expression format is error 2!");
                    return;
                }
                // Example: "!(1&2)|3" becomes "!#|3", with containNum set to "1&2".
                str += expression.Substring(0, start);
                str += "#";//将括号换成#占位
                string containString = expression.Substring(start + 1, end - start - 1);
                containNum = containString;
                if (end < expression.Length - 1)
                {
                    str += expression.Substring(end + 1);
                }
                expression = str;
            }
        }
        //处理其他的情况
        int andIndex = expression.IndexOf("&");
        int orIndex = expression.IndexOf("|");
        if (andIndex == -1 && orIndex == -1)//没有括号或者已经去掉了括号
        {
            node = CreateWithGroup(expression, containNum);
        }
        else
        {
            // The earliest operator wins, with no precedence between & and |: "1|2&3" splits at
            // '|' into Or(1, And(2,3)).
            bool isAnd = orIndex == -1 || (andIndex != -1 && andIndex < orIndex);
            int index = isAnd ? andIndex : orIndex;
            string left = expression.Substring(0, index);
            // Only the left side can hold "#", because no top-level operator comes before the
            // lifted group.
            AbstractJudgment leftNode = CreateWithGroup(left, containNum);
            string right = expression.Substring(index + 1);
            if (isAnd)
            {
                node = new AndJudgment(leftNode, CreateExpression(right));
            }
            else
            {
                node = new OrJudgment(leftNode, CreateExpression(right));
            }
        }
    }

    /// <summary>
    /// Puts the extracted bracket group back in place of "#". A negated group is kept whole.
    /// </summary>
    private AbstractJudgment CreateWithGroup(string str, string containNum)
    {
        // Example: a left part "!#" with the group "1&2" gives NotGroup(And(1,2)).
        if (str == "!#") return new NotGroupJudgment(CreateExpression(containNum));
        if (str.Contains("#")) str = str.Replace("#", containNum);
        return CreateExpression(str);
    }

    private AbstractJudgment CreateExpression(string str)
    {
        // Any operator or bracket sends the text back through a full parse; this is how right
        // sides and substituted groups recurse.
        if (str.Contains("&") || str.Contains("|") || str.Contains("(") || str.Contains(")"))
        {
            return new ItemTypeJudgmentExpression(str);
        }
        if (str.Contains("!"))
        {
            // The first character is dropped, so '!' works only in front: "!7" gives a not-contain
            // test for 7, and text that is not an integer yields a null node.
            str = str.Substring(1);
            int itemType;
            if (int.TryParse(str, out itemType))
            {
                return new NotContainItemTypeJudgment(itemType);
            }
            else
            {
                return null;
            }
        }
        else
        {
            int itemType;
            if (int.TryParse(str, out itemType))
            {
                return new ContainItemTypeJudgment(itemType);
            }
            else
            {
                return null;
            }
        }
    }

    public override bool Judgment()
    {
        // node stays null when the constructor returned early on a bracket error or the whole text
        // was not a number; evaluation then logs the error and returns false.
        if(node == null)
        {
            Debugger.LogError("The expression format is error 3!");
            return false;
        }
        return node.Judgment();
    }
}
