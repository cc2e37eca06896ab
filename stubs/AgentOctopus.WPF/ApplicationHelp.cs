// Stand-in for AgentOctopus.WPF.ApplicationHelp (a third-party context-sensitive help library, not served here).
// The SSP5 addressing wizard's XAML only sets the attached property ContextTopic (the id of the help topic of a
// window or page). This stand-in keeps that property, readable with GetContextTopic; it opens no help.
using System.Windows;

namespace AgentOctopus.WPF
{
  public static class ApplicationHelp
  {
    public static readonly DependencyProperty ContextTopicProperty = DependencyProperty.RegisterAttached("ContextTopic", typeof(string), typeof(ApplicationHelp),
      new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

    public static string GetContextTopic(DependencyObject a_element)
    {
      return (string)a_element.GetValue(ContextTopicProperty);
    }

    public static void SetContextTopic(DependencyObject a_element, string a_strTopic)
    {
      a_element.SetValue(ContextTopicProperty, a_strTopic);
    }
  }
}
