/*
 * Models an if or ifNot condition with an else action and keeps its related properties consistent.
 * The setters call one another: ifType writes the condition text, the text sets isEmpty, isEmpty
 * sets ifType, and the changes run checkElse so that elseType follows the condition type. Each
 * setter acts only when its value changes, which ends the chain, and raises PropertyChanged.
 * ToString renders the result. For example, IfNot with the text "x>1" and elseType Hide gives
 * "ifNot (x>1) else Hide".
 */
using System;
using System.ComponentModel;

namespace IXRIRIO.BaseLayoutEngine.DataModel {
  public class CCondition : INotifyPropertyChanged {
    private ConditionType m_conditionType;
    public ConditionType conditionType
    {
      get { return m_conditionType; }
      set {
        if (m_conditionType != value) {
          m_conditionType = value;
          checkElse();
          onPropertyChanged("conditionType");
        }
      }
    }

    /// <summary>
    /// An empty condition or a None or Normal type clears the else action. A Visiblity type gets
    /// Collapse when no else action is set, and an existing Hide is kept.
    /// </summary>
    private void checkElse() {
      if (isEmpty) { elseType = ElseType.None; return; }
      if (m_conditionType == ConditionType.None) elseType = ElseType.None;
      if (m_conditionType == ConditionType.Normal) elseType = ElseType.None;
      if (m_conditionType == ConditionType.Visiblity && elseType == ElseType.None) elseType = ElseType.Collapse;
    }
    private ElseType m_elseType;
    public ElseType elseType
    {
      get { return m_elseType; }
      set {
        if (m_elseType != value) {
          m_elseType = value;
          onPropertyChanged("elseType");
        }
      }
    }

    private string m_strCondition = "";
    public string condition
    {
      get { return m_strCondition; }
      set {
        if (m_strCondition != value) {
          m_strCondition = value;
          // Setting the text toggles ifType, which writes condition back as "" or "True". The
          // inequality guard on this setter stops the recursion, and a non-empty text given while
          // ifType is None is kept by writing it back afterwards.
          isEmpty = String.IsNullOrEmpty(m_strCondition);
          if (!isEmpty) m_strCondition = value;
          onPropertyChanged("condition");
          checkElse();
        }
      }
    }

    public bool isIfNot { get { return m_ifType == IfType.IfNot; } }
    public bool isEmpty {
      get { return m_ifType == IfType.None; }
      set {
        // Setting true maps to ifType None, which blanks the text. Setting false maps to If, which
        // writes "True".
        if (value != isEmpty) {
          if (value) { ifType = IfType.None; } else { ifType = IfType.If; }
          onPropertyChanged("isEmpty");
        }
      }
    }
    private IfType m_ifType = IfType.None;
    public IfType ifType
    {
      get { return this.m_ifType; }
      set {
        if (m_ifType != value) {
          m_ifType = value;
          // Any change to a type other than None writes "True", so moving between If and IfNot
          // also replaces the text. The text setter then finds isEmpty already false and does
          // nothing more.
          if (m_ifType == IfType.None) {
            condition = "";
          } else {
            condition = "True";
          }
          onPropertyChanged("ifType");
          onPropertyChanged("isIfNot");
          onPropertyChanged("isEmpty");
          checkElse();
        }
      }
    }
    private void onPropertyChanged(string a_strProperty) {
      if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(a_strProperty));
    }
    public event PropertyChangedEventHandler PropertyChanged;

    public override string ToString() {
      if (isEmpty) { return ""; }
      string strRetVal = "";
      if (isIfNot) { strRetVal = "ifNot ("; } else { strRetVal = "if ("; }
      strRetVal = strRetVal + m_strCondition + ")";
      if (m_elseType == ElseType.Hide) {
        strRetVal += " else Hide";
      }
      if (m_elseType == ElseType.Collapse) {
        strRetVal += " else Collapse";
      }
      return strRetVal;
    }
  }
}
