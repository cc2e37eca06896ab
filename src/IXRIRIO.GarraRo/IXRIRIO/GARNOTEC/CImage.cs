/*
 * Shows an image source scaled by a stretch mode, which defaults to Uniform. Measuring turns the
 * available size and the source size into a desired size for each mode, and rendering uses the
 * actual render rectangle and the same mode to choose where and how large the image is drawn. When
 * no source is set, the element measures to an empty size and draws nothing.
 */
using System;
namespace IXRIRIO.GARNOTEC
{
	///#def47f3355bb1d962cf470d6cc345bdda49#
	public class CImage : CUIElement
	{
		///#def89e67d9a5952b9ecd9ff19e02d32e74d#
		public CImageSource source { get { return getValue(sourceProperty); } set { setValue(sourceProperty, value); } }

		///#def1760769bbe1e93452bb348bd320ccf3f#
		public Stretch stretch { get { return getValue(stretchProperty); } set { setValue(stretchProperty, value); } }

		#region construction

		///#def5c3f0decb800be7c07ac3b4c138854a9#
		public CImage()
		{
		}
		#endregion
		#region member variables

		///#def8bc7d9039eb9503e9cc6dff29fe41481#
		public static readonly CUIDependencyProperty<CImageSource>
											sourceProperty = new CUIDependencyProperty<CImageSource>("source", "Sonstiges", null, UIDependencyPropertyFlags.UIDPF_MEASURE | UIDependencyPropertyFlags.UIDPF_ARRANGE | UIDependencyPropertyFlags.UIDPF_RENDER, false);

		///#def4c2467da9b7f6b37bb3a67dce6cde9c0#
		public static readonly CUIDependencyProperty<Stretch>
											stretchProperty = new CUIDependencyProperty<Stretch>("stretch", "Sonstiges", Stretch.Uniform, UIDependencyPropertyFlags.UIDPF_MEASURE | UIDependencyPropertyFlags.UIDPF_ARRANGE, false);
		#endregion
		#region layout methods

		///#def564eb531c2c39248bb5c0b829d290a76#
		public override TSize measureOverride(TSize a_availableSize)
		{
			// Kept in a local copy because Fill may be switched to Uniform below.
			Stretch stretch = this.stretch;

			// No source gives an empty size.
			if (source == null)
				return new TSize();
			// None always asks for the image's own size.
			if (stretch == Stretch.None)
				return new TSize(source.width, source.height);
			if (stretch == Stretch.Fill)
			{
                // Fill can only take the available size when both dimensions are finite; otherwise
                // it falls back to Uniform.
                double w = a_availableSize.width;
                double h = a_availableSize.height;
                if (Double.IsInfinity(w) || Double.IsInfinity(h))
					stretch = Stretch.Uniform;
				else
					return new TSize(w, h);
			}

            // An infinite available dimension gives an infinite ratio, which the branches below
            // treat specially.
            double fWidthRatio = a_availableSize.width / source.width;
            double fHeightRatio = a_availableSize.height / source.height;

			// For example, available 200 by infinite with a 100x50 source gives ratios 2 and 0, so
			// the result is 200x100.
			if (stretch == Stretch.UniformToFill)
			{
				// Uniform to fill considers that there's only a maximum size in each direction if the aspect ratio is not respected (which is allowed).
				if (Double.IsInfinity(fWidthRatio))
					fWidthRatio = 0d;
				if (Double.IsInfinity(fHeightRatio))
					fHeightRatio = 0d;

				// When neither direction is bounded the image's own size is used.
				if (fWidthRatio == 0d && fHeightRatio == 0d)
					return new TSize(source.width, source.height);
				else if (fWidthRatio > fHeightRatio)
					return new TSize(a_availableSize.width, source.height * fWidthRatio);
				else
					return new TSize(source.width * fHeightRatio, a_availableSize.height);
			}
			else
			{
				// Uniform takes the smaller ratio so the image fits both ways; for example,
				// available 300x100 with a 100x50 source gives ratios 3 and 2, so the result is
				// 200x100.
				if (Double.IsInfinity(fWidthRatio) && Double.IsInfinity(fHeightRatio))
					return new TSize(source.width, source.height);
				else if (fWidthRatio > fHeightRatio)
					return new TSize(source.width * fHeightRatio, a_availableSize.height);
				// Also reached when only the height is unbounded, since the finite width ratio is
				// then the smaller one.
				return new TSize(a_availableSize.width, source.height * fWidthRatio);
			}
		}
		#endregion

		#region render methods

		///#def9e662ab3f7d039ebba38f11468cc223b#
		protected override void renderOverride(IRenderContext a_renderContext)
		{
			// Nothing is drawn without a source.
			if (source == null)
				return;

			// Compute stretch mechanism factors.
			double fWidthRatio = renderRect.size.width / source.width;
			double fHeightRatio = renderRect.size.height / source.height;

			switch (stretch)
			{
				case Stretch.None:
					// Drawn at its own size from the top-left corner.
					a_renderContext.drawImage(source, new TRectangle(new TSize(source.width, source.height)));
					break;

				case Stretch.Fill:
					// Stretched to the whole render area, and the aspect ratio may change.
					a_renderContext.drawImage(source, new TRectangle(renderRect.size));
					break;

				case Stretch.Uniform:
					// The smaller ratio fits the image inside, and it is centred along the axis
					// with spare room; for example, render 300x100 with a 100x50 source gives a
					// 200x100 image at x = 50.
					if (fWidthRatio > fHeightRatio)
					{
						TSize imageSize = new TSize(source.width * fHeightRatio, source.height * fHeightRatio);
						a_renderContext.drawImage(source, new TRectangle((renderRect.width - imageSize.width) / 2, 0, imageSize));
					}
					else
					{
						TSize imageSize = new TSize(source.width * fWidthRatio, source.height * fWidthRatio);
						a_renderContext.drawImage(source, new TRectangle(0, (renderRect.height - imageSize.height) / 2, imageSize));
					}
					break;

				case Stretch.UniformToFill:
					// The larger ratio fills the area and keeps the aspect ratio, drawn from the
					// origin, so one side can reach beyond the render rectangle.
					if (fWidthRatio > fHeightRatio)
						a_renderContext.drawImage(source, new TRectangle(new TSize(source.width * fWidthRatio, source.height * fWidthRatio)));
					else
						a_renderContext.drawImage(source, new TRectangle(new TSize(source.width * fHeightRatio, source.height * fHeightRatio)));
					break;

				default:
					// Any other stretch value throws.
					throw new NotImplementedException();
			}
		}
		#endregion
	}
}
