namespace IXRIRIO.GARNOTEC
{
	public enum HorizontalAlignment { Left, Center, Right, Stretch }
	public enum VerticalAlignment { Top, Center, Bottom, Stretch }
	public enum HorizontalTextAlignment { Left, Center, Right }
	public enum VerticalTextAlignment { Top, Center, Bottom, BaselineLeft, BaselineRight }
	public enum Visibility { Visible, Hidden, Collapsed }
	public enum FlowDirection { LeftToRight, RightToLeft }
	public enum Dock { Left, Top, Right, Bottom }
	public enum Stretch { None, Fill, Uniform, UniformToFill }
	public enum TextTrimming { None, CharacterEllipsis, WordEllipsis }
	public enum TextWrapping { None, WordWrap }
	public enum StackPanelOrientation { Horizontal, Vertical }
	public enum SeparatorOrientation { Horizontal, Vertical }
	public enum CheckState { Unchecked, Checked, Indeterminate }
	public enum BindingDirection { SourceToTarget, TargetToSource, TwoWay }
}
