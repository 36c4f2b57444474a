namespace 机械设计
{
    public partial class 窗体_Form1
    {
    }
}
