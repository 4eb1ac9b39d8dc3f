/*
 * Parses a condition string over a list of int ids into a tree of AndJudgment, OrJudgment,
 * NotGroupJudgment, ContainJudgment and NotContainJudgment nodes. It follows the same scheme as
 * ItemJudgmentExpression: spaces are removed, doubled operators collapsed, the first leading
 * bracket group swapped for "#", and the text split at the first & or |, with the right side
 * parsed recursively. GuideManager passes in finished unit ids or task lists, so one grammar
 * serves several guide conditions.
 */
using System.Collections.Generic;

/// <summary>
/// 判断表达式
/// </summary>
class JudgmentExpression : AbstractJudgment
{
    private AbstractJudgment node;

    public JudgmentExpression(string expression, List<int> list)
    {
        expression = expression.Replace(" ", string.Empty);
        expression = expression.Replace("||", "|");
        expression = expression.Replace("&&", "&");
        string containNum = string.Empty;
        if (expression.Contains("(") && expression.Contains(")"))//有括号先处理
        {
            int start = -1;
            int end = -1;
            Stack<int> temp = new Stack<int>();
            // The scan stops at the first top-level & or |, or when the first outermost bracket
            // closes; only that one group is extracted per level.
            for (int i = 0; i < expression.Length; i++)
            {
                char c = expression[i];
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
                    int num = temp.Pop();
                    if (temp.Count == 0)
                    {
                        start = num;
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
            node = CreateWithGroup(expression, containNum, list);
        }
        else
        {
            // E.g. "3|4&5" splits at | into "3" and "4&5", and "4&5" is then parsed as a nested
            // expression.
            bool isAnd = orIndex == -1 || (andIndex != -1 && andIndex < orIndex);
            int index = isAnd ? andIndex : orIndex;
            string left = expression.Substring(0, index);
            AbstractJudgment leftNode = CreateWithGroup(left, containNum, list);
            string right = expression.Substring(index + 1);
            if (isAnd)
            {
                node = new AndJudgment(leftNode, CreateExpression(right, list));
            }
            else
            {
                node = new OrJudgment(leftNode, CreateExpression(right, list));
            }
        }
    }

    /// <summary>
    /// Puts the extracted bracket group back in place of "#". A negated group is kept whole.
    /// </summary>
    private AbstractJudgment CreateWithGroup(string str, string containNum, List<int> list)
    {
        // Only the exact text "!#" is a negated group; e.g. "!(3|4)" gives NotGroupJudgment over
        // the nested "3|4", while any other "#" is substituted back and parsed as is.
        if (str == "!#") return new NotGroupJudgment(CreateExpression(containNum, list));
        if (str.Contains("#")) str = str.Replace("#", containNum);
        return CreateExpression(str, list);
    }

    private AbstractJudgment CreateExpression(string str, List<int> list)
    {
        if(str.Contains("&") || str.Contains("|") || str.Contains("(") || str.Contains(")"))
        {
            return new JudgmentExpression(str, list);
        }
        // ! is taken to be the first character; "!7" gives a NotContainJudgment for 7, and text
        // that does not parse as an int gives null.
        if (str.Contains("!"))
        {
            str = str.Substring(1);
            int num;
            if(int.TryParse(str, out num))
            {
                return new NotContainJudgment(list, num);
            }
            else
            {
                return null;
            }
        }
        else
        {
            int num;
            if(int.TryParse(str, out num))
            {
                return new ContainJudgment(list, num);
            }
            else
            {
                return null;
            }
        }
    }

    public override bool Judgment()
    {
        // A null root logs and returns false, so GetActiveGuide rejects the node.
        if(node == null)
        {
            Debugger.LogError("The expression format is error 3!");
            return false;
        }
        return node.Judgment();
    }
}
