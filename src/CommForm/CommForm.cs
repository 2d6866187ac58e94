namespace ServoPro.CommForm
{
    // StepForm 引用此命名空间，其中暂无类型
}
