/*
 * Vocabulary variant: it wraps slot 0's question list in one Q1 passage, so it shows no passage
 * text or translation.
 */
using CommonLib;
using System.Collections.Generic;

namespace ExamUi
{
    /// <summary>
    /// 摸底测验第一部分：词汇选项（第1～15题），没有文章
    /// </summary>
    public class VocabularyQuestionPanel : ReadingExamControl
    {
        public VocabularyQuestionPanel()
        {
            partIndex = 0;
            firstNumber = 1;
            heading = "第一部分：词汇选项(第1～15题，每题1分，共15分)";
        }

        // 第一部分的各题直接组成一篇没有文章的“文章”
        protected override List<PInTest> getPassages()
        {
            PInTest p = new PInTest();
            p.QType = "Q1";
            p.QList = (List<QInTest>)currentPaper.PaperParts[partIndex];
            return new List<PInTest> { p };
        }
    }
}
