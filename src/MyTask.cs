/*
 * Constructing MyTask shows 窗体_交互 modally, running synchronously, returning only after the dialog
 * closes.
 */
using System.Threading.Tasks;

namespace 机械设计
{
    class MyTask
    {
        public MyTask()
        {
            Task t1 = new Task(() =>
            {
                窗体_交互 s = new 窗体_交互();
                s.ShowDialog();
            });
            t1.RunSynchronously();
        }
    }
}
