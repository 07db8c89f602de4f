/*
 * Declares asynchronous pre- and post-processing hooks for a step sub-form, each yielding a bool.
 */
using System.Threading.Tasks;

namespace dalmetia
{
    public interface IStepSubFormProc
    {
        Task<bool> DoPreProcAsync();

        Task<bool> DoPostProcAsync();
    }
}
