using System;

namespace IXRIRIO.GARNOTEC
{
    /// <summary>A point in device independent units.</summary>
    public struct TPoint
    {
        public double x;
        public double y;

        public TPoint(double a_fX, double a_fY)
        {
            x = a_fX;
            y = a_fY;
        }

        public static bool operator ==(TPoint a_left, TPoint a_right) { return a_left.x == a_right.x && a_left.y == a_right.y; }
        public static bool operator !=(TPoint a_left, TPoint a_right) { return !(a_left == a_right); }
        public override bool Equals(object a_obj) { return a_obj is TPoint && this == (TPoint)a_obj; }
        public override int GetHashCode() { return x.GetHashCode() ^ (y.GetHashCode() * 31); }
        public override string ToString() { return x + ";" + y; }
    }

    /// <summary>A size in device independent units.</summary>
    public struct TSize
    {
        public double width;
        public double height;

        public TSize(double a_fWidth, double a_fHeight)
        {
            width = a_fWidth;
            height = a_fHeight;
        }

        public static bool operator ==(TSize a_left, TSize a_right) { return a_left.width == a_right.width && a_left.height == a_right.height; }
        public static bool operator !=(TSize a_left, TSize a_right) { return !(a_left == a_right); }
        public override bool Equals(object a_obj) { return a_obj is TSize && this == (TSize)a_obj; }
        public override int GetHashCode() { return width.GetHashCode() ^ (height.GetHashCode() * 31); }
        public override string ToString() { return width + "x" + height; }
    }

    /// <summary>An axis-parallel rectangle given by its top-left corner and its size.</summary>
    public struct TRectangle
    {
        public double left;
        public double top;
        public double width;
        public double height;

        public TRectangle(double a_fLeft, double a_fTop, double a_fWidth, double a_fHeight)
        {
            left = a_fLeft;
            top = a_fTop;
            width = a_fWidth;
            height = a_fHeight;
        }

        public TRectangle(TSize a_size) : this(0, 0, a_size.width, a_size.height) { }

        public TRectangle(TSize a_size, double a_fLeft, double a_fTop) : this(a_fLeft, a_fTop, a_size.width, a_size.height) { }

        public TRectangle(double a_fLeft, double a_fTop, TSize a_size) : this(a_fLeft, a_fTop, a_size.width, a_size.height) { }

        public TRectangle(TPoint a_topLeft, TSize a_size) : this(a_topLeft.x, a_topLeft.y, a_size.width, a_size.height) { }

        public TRectangle(TPoint a_topLeft, TPoint a_bottomRight)
            : this(a_topLeft.x, a_topLeft.y, a_bottomRight.x - a_topLeft.x, a_bottomRight.y - a_topLeft.y) { }

        public double right { get { return left + width; } }
        public double bottom { get { return top + height; } }
        public TPoint topLeft { get { return new TPoint(left, top); } }
        public TPoint bottomRight { get { return new TPoint(right, bottom); } }
        public TSize size { get { return new TSize(width, height); } }

        public bool contains(TPoint a_point)
        {
            return a_point.x >= left && a_point.x <= right && a_point.y >= top && a_point.y <= bottom;
        }

        public static bool operator ==(TRectangle a_left, TRectangle a_right)
        {
            return a_left.left == a_right.left && a_left.top == a_right.top && a_left.width == a_right.width && a_left.height == a_right.height;
        }
        public static bool operator !=(TRectangle a_left, TRectangle a_right) { return !(a_left == a_right); }
        public override bool Equals(object a_obj) { return a_obj is TRectangle && this == (TRectangle)a_obj; }
        public override int GetHashCode() { return topLeft.GetHashCode() ^ (size.GetHashCode() * 17); }
    }

    /// <summary>Border widths of the four sides; width/height are the sums left+right and top+bottom.</summary>
    public struct TThickness
    {
        public double left;
        public double top;
        public double right;
        public double bottom;

        public TThickness(double a_fAll) : this(a_fAll, a_fAll, a_fAll, a_fAll) { }

        public TThickness(double a_fLeftRight, double a_fTopBottom) : this(a_fLeftRight, a_fTopBottom, a_fLeftRight, a_fTopBottom) { }

        public TThickness(double a_fLeft, double a_fTop, double a_fRight, double a_fBottom)
        {
            left = a_fLeft;
            top = a_fTop;
            right = a_fRight;
            bottom = a_fBottom;
        }

        public double width { get { return left + right; } }
        public double height { get { return top + bottom; } }

        public static bool operator ==(TThickness a_left, TThickness a_right)
        {
            return a_left.left == a_right.left && a_left.top == a_right.top && a_left.right == a_right.right && a_left.bottom == a_right.bottom;
        }
        public static bool operator !=(TThickness a_left, TThickness a_right) { return !(a_left == a_right); }
        public override bool Equals(object a_obj) { return a_obj is TThickness && this == (TThickness)a_obj; }
        public override int GetHashCode() { return left.GetHashCode() ^ top.GetHashCode() * 3 ^ right.GetHashCode() * 7 ^ bottom.GetHashCode() * 11; }
    }

    /// <summary>Dash pattern of a line.</summary>
    public enum DashStyle
    {
        Solid,
        Dot,
        Dash,
        DashDot
    }
}
