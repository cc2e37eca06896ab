using IXRIRIO.CoreObjects;

namespace IXRIRIO.TV4Interfaces
{
	// SIF calls this interface to get the images for treenodes that must be visualized
	public interface ITV4ParameterImageProvider
	{
		object getParameterImage( IBaseTreeNode a_parameterTreeNode );	// returns imagesource
		object getParameterOverlayImage(IBaseTreeNode a_parameterTreeNode);	// returns imagesource
		/// <summary>
		/// The out flag reports whether the device busy icon was actually used, which is allowed
		/// only when a_bUseDeviceBusyIcon is set.
		/// </summary>
		object getDataSourceImage( IBaseTreeNode a_parameterTreeNode, bool a_bUseDeviceBusyIcon, out bool a_bDeviceBusyIcon );	// returns imagesource
		object getDataSourceOverlayImage(IBaseTreeNode a_parameterTreeNode);	// returns imagesource
		object getParameterValueImage(IBaseTreeNode a_parameterTreeNode);	// returns imagesource
	}
}
