/*
 * Converts a point given relative to an anchor of a 960x640 configured window into a position for
 * the current UI size. The constructor fixes the real size, either from an explicit width and
 * height or from the screen size adjusted by the UIRoot scaling rules. setWindowSize can replace
 * the configured size afterwards. getPosition stores the anchor and the point, then converToUI
 * moves the point from the configured window onto the matching anchor of the real size, measured
 * from its centre.
 */
using UnityEngine;
/// <summary>
/// 坐标转换
/// </summary>
class CoordinateConver {
    UIRoot _root;   //root
    Vector2 _designsize = new Vector2(960,640); //设计分辨率
    Vector2 _debugsize = new Vector2(960,640);  //配置分辨率
    Vector2 _realsize;   //真正分辨率
    /// <summary>
    /// Anchor index on a 3x3 grid, top row first. getPosition sets it and converToUI reads it, so
    /// each conversion uses the anchor of the latest getPosition call.
    /// </summary>
    int _anchor;     //锚点
    Vector3 _position = new Vector3(200,100);   //配置坐标

    /// <summary>
    /// 坐标初始化
    /// </summary>
    /// <param name="root">UIroot</param>
    /// <param name="curw">当前窗口宽度</param>
    /// <param name="curh">当前窗口高度</param>
    public CoordinateConver(UIRoot root,float curw,float curh) {
        _root = root;
        _realsize = new Vector2(curw,curh);
        coordinateInit();
    }
    public CoordinateConver(UIRoot root) {
        _root = root;
        _realsize = getrealsize(NGUITools.screenSize);
        coordinateInit();
    }

    public void setWindowSize(float x,float y) {
        _debugsize = new Vector2(x,y);
    }
    public void setWindowSize(Vector2 debugsize) {
        _debugsize = debugsize;
    }

    /// <summary>
    /// 获取位置，自动转换ui坐标，创建位置调用
    /// </summary>
    public Vector3 getPosition(float x,float y,int anchor = 6) {
        _anchor = anchor;
        _position = new Vector3(x,y);
		Vector3 pos = converToUI(_position);
		return pos;
    }

    /// <summary>
    /// 计算锚点坐标
    /// </summary>
    public Vector3 getAnchor(Vector2 screensize,int anchor) {
        Vector3 r;
        if(anchor == 0) {
            r = new Vector3(0,screensize.y);
        } else if(anchor == 1) {
            r = new Vector3(screensize.x/2,screensize.y);
        } else if(anchor == 2) {
            r = new Vector3(screensize.x/1,screensize.y);
        } else if(anchor == 3) {
            r = new Vector3(0,screensize.y/2);
        } else if(anchor == 4) {
            r = new Vector3(screensize.x/2,screensize.y/2);
        } else if(anchor == 5) {
            r = new Vector3(screensize.x/1,screensize.y/2);
        } else if(anchor == 6) {
            r = new Vector3(0,0);
        } else if(anchor == 7) {
            r = new Vector3(screensize.x/2,0);
        } else {
            r = new Vector3(screensize.x/1,0);
        }
        return r;
    }

    void coordinateInit() {
    }

    Vector3 converToUI(Vector3 pos) {
        Vector3 winleftanchor = getAnchor(_debugsize,6);
        Vector3 anchor = getAnchor(_debugsize,_anchor);

        // Example with a 960x640 configured size, anchor 4 and pos (200,100): winleftanchor is
        // (0,0) and anchor is (480,320), so reldebugpos is (-280,-220), the offset from that
        // anchor.
        Vector3 reldebugpos = pos + winleftanchor - anchor;      //相对设计坐标系坐标

        Vector3 scrleftanchor = getAnchor(_realsize,4);
        Vector3 scrufanchor = getAnchor(_realsize,_anchor);

        // Subtracting the real centre makes the result relative to the centre of the real size.
        // With a 960x640 real size and anchor 4, scrpos is (-280,-220)+(480,320)-(480,320) =
        // (-280,-220).
        Vector3 scrpos = reldebugpos+scrufanchor-scrleftanchor;

        return scrpos;
    }

    Vector2 getrealsize(Vector2 size) {
        Vector2 r = new Vector2(0,0);
        UIRoot root = _root;
         // Ratio is height over width. With non-Flexible scaling, a ratio inside the UIRoot
         // minimum/maximum height range (relative to manualHeight) pins the width to manualWidth.
         // Any other ratio pins the height to manualHeight instead. Example: manualWidth 960 and a
         // 1920x1080 screen (ratio 0.5625, in range) give 960x540.
         float ratio = size.y/size.x;//分辨率比例
         float minimumRatio = root.minimumHeight/(float)root.manualHeight;
         float maximumRatio = root.maximumHeight/(float)root.manualHeight;
        if(root.activeScaling != UIRoot.Scaling.Flexible) {

            if(ratio >= minimumRatio && ratio <= maximumRatio) {
                r.x = root.manualWidth;
                r.y = root.manualWidth*ratio;
            } else {
                r.x = root.manualHeight/ratio;
                r.y = root.manualHeight;
            }
        } else {
            r.x = size.x;
            r.y = size.y;
        }
        return r;
    }
}
