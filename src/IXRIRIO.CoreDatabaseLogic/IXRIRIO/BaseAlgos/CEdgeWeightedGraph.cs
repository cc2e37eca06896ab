using System;
using System.Collections.Generic;

namespace IXRIRIO.BaseAlgos
{
  /// <summary>
  /// An edge from one node to another with a weight.
  /// </summary>
  public struct TWeightedEdge<T>
  {
    public TWeightedEdge(T a_from, T a_to, double a_fWeight)
    {
      from = a_from;
      to = a_to;
      weight = a_fWeight;
    }

    public T from { get; private set; }
    public T to { get; private set; }
    public double weight { get; private set; }
  }

  /// <summary>
  /// A graph given by its weighted edges; directed or not.
  /// </summary>
  public class CEdgeWeightedGraph<T> : List<TWeightedEdge<T>>
  {
    /// <summary>
    /// True: an edge leads only from "from" to "to". False: both ways.
    /// </summary>
    public bool directed { get; set; }

    /// <summary>
    /// The edges leaving a node (both directions of every edge for an undirected graph).
    /// </summary>
    internal IEnumerable<TWeightedEdge<T>> getOutgoingEdges(T a_node)
    {
      EqualityComparer<T> comparer = EqualityComparer<T>.Default;
      foreach (TWeightedEdge<T> edge in this)
      {
        if (comparer.Equals(edge.from, a_node))
          yield return edge;
        else if (!directed && comparer.Equals(edge.to, a_node))
          yield return new TWeightedEdge<T>(edge.to, edge.from, edge.weight);
      }
    }
  }

  /// <summary>
  /// Shortest paths from one start node (Dijkstra).
  /// </summary>
  public static class CShortestPathes<T>
  {
    /// <summary>
    /// For every node reachable from a_start, the nodes of the cheapest path to it, start excluded, target included.
    /// The start itself is not in the result.
    /// </summary>
    public static Dictionary<T, IList<T>> getShortestPathes(CEdgeWeightedGraph<T> a_graph, T a_start)
    {
      Dictionary<T, double> distance = new Dictionary<T, double>();
      Dictionary<T, T> predecessor = new Dictionary<T, T>();
      HashSet<T> done = new HashSet<T>();
      distance[a_start] = 0d;

      while (true)
      {
        // the not yet finished node with the smallest distance
        bool bFound = false;
        T current = default(T);
        double fBest = double.PositiveInfinity;
        foreach (KeyValuePair<T, double> pair in distance)
        {
          if (!done.Contains(pair.Key) && pair.Value < fBest)
          {
            fBest = pair.Value;
            current = pair.Key;
            bFound = true;
          }
        }
        if (!bFound)
          break;
        done.Add(current);

        foreach (TWeightedEdge<T> edge in a_graph.getOutgoingEdges(current))
        {
          double fNew = fBest + edge.weight;
          double fOld;
          if (!distance.TryGetValue(edge.to, out fOld) || fNew < fOld)
          {
            distance[edge.to] = fNew;
            predecessor[edge.to] = current;
          }
        }
      }

      Dictionary<T, IList<T>> ret = new Dictionary<T, IList<T>>();
      EqualityComparer<T> comparer = EqualityComparer<T>.Default;
      foreach (T node in done)
      {
        if (comparer.Equals(node, a_start))
          continue;
        List<T> path = new List<T>();
        T step = node;
        while (!comparer.Equals(step, a_start))
        {
          path.Add(step);
          step = predecessor[step];
        }
        path.Reverse();
        ret.Add(node, path);
      }
      return ret;
    }
  }
}
