/*
 * Reading comprehension variant: it reads PaperParts slot 3 and numbers questions from 31, with
 * five per passage.
 */
namespace ExamUi
{
    /// <summary>
    /// 摸底测验第四部分：阅读理解（第31～45题，每篇文章5题）
    /// </summary>
    public class ReadingExamControl2 : ReadingExamControl
    {
        public ReadingExamControl2()
        {
            partIndex = 3;
            firstNumber = 31;
            perPassage = 5;
            heading = "第四部分：阅读理解(第31～45题，每题3分，共45分)";
        }
    }
}
