/*
 * Generic first-in first-out queue over a List: front returns default(T) and pop does nothing when
 * empty, remove drops the first equal item, and pop shifts all remaining items down.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Queue<T>
{
    private List<T> queue;

    public Queue()
    {
        queue = new List<T>();
    }

    public void push(T t)
    {
        queue.Add(t);
    }

    public T front()
    {
        if (queue.Count != 0)
            return queue[0];

        return default(T);
    }

    public void pop()
    {
        if (queue.Count != 0)
            queue.RemoveAt(0);
    }

    public void clear()
    {
        queue.Clear();
    }

    public void remove(T t)
    {
        queue.Remove(t);
    }

    public bool hasMember()
    {
        return queue.Count == 0 ? false : true;
    }
}
