/*
 * Keeps one lazily created instance that maps face codes to Expression records, so chat code can
 * register expressions and look them up by code; the face "sing" is always refused at
 * registration.
 */
using System.Collections.Generic;
using XLua;
using System;
using BELROREN;


/// <summary>
/// 聊天框表情管理器
/// </summary>
public class ExpressionManager {
    private static ExpressionManager mInstance = null;

    private Dictionary<string, Expression> mExpressions = null;

    public static ExpressionManager Instance {
        get {
            if (mInstance == null) {
                mInstance = new ExpressionManager();
            }
            return mInstance;
        }
    }

    public void AddExpression(Expression expression) {
        if(expression.Face.Equals("sing"))
        {
            return;
        }
        // Dictionary.Add throws on a face code that is already present, so each code can be
        // registered only once.
        mExpressions.Add(expression.Face, expression);
    }

    /// <summary>
    /// 根据表情编号，获得表情信息
    /// </summary>
    /// <param name="face">表情编号</param>
    /// <returns>表情信息</returns>
    public Expression GetExpression(string face) {
        // An unknown code gives null instead of an exception.
        return mExpressions.ContainsKey(face) ? mExpressions[face] : null;
    }
}
