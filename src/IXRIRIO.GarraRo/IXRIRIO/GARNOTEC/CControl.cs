/*
 * Base control that adds an isEnabled dependency property, true by default and affecting
 * rendering, and reports that property through the inherit-property check so child elements can
 * take its value.
 */
namespace IXRIRIO.GARNOTEC
{
	///#def57b8dfb829d44ea47ff9ba669e18797#
	public class CControl : CUIElement
	{
		///#def3d7df32dded67d8450eala54fe620fc#
		public bool isEnabled { get { return getValue(isEnabledProperty); } set { setValue(isEnabledProperty, value); } }
		#region member variables

		///#defddaa6fdcdac0d393596974a229fe495#
		public static readonly CUIDependencyProperty<bool>
											isEnabledProperty = new CUIDependencyProperty<bool>("isEnabled", "Sonstiges", true, UIDependencyPropertyFlags.UIDPF_RENDER, true);
		#endregion
		#region methods

		///#def46fa410b3fe809b76a19db1aeab1e5c5#
		protected override bool isOwnerOfOrAttachedToInheritDependencyProperty(CBaseDependencyProperty a_dependencyProperty)
		{
			// The base check comes first so that properties accepted higher up the hierarchy stay
			// accepted.
			if (base.isOwnerOfOrAttachedToInheritDependencyProperty(a_dependencyProperty))
				return true;

			return a_dependencyProperty.Equals(isEnabledProperty);
		}
		#endregion
	}
}
