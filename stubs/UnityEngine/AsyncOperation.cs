// Stand-in for Unity's AsyncOperation: a coroutine that yields it waits until it is done.
using System.Threading.Tasks;

namespace UnityEngine;

public class AsyncOperation
{
    private readonly Task task;

    internal AsyncOperation(Task task)
    {
        this.task = task;
    }

    public bool isDone => task.IsCompleted;
}
