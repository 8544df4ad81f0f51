-- A small sample: one placement paper with all six parts, drill groups of Q4 and Q5, and a study plan.
INSERT INTO QType VALUES (1,'Q1','词汇选项','选出与划线部分意义最接近的词语。');
INSERT INTO QType VALUES (2,'Q2','阅读判断','阅读短文，判断句子是否正确或未提及。');
INSERT INTO QType VALUES (3,'Q3','概括大意与完成句子','为段落选择小标题，并完成句子。');
INSERT INTO QType VALUES (4,'Q4','阅读理解','阅读短文，从四个选项中选出最佳答案。');
INSERT INTO QType VALUES (5,'Q5','补全短文','选出最适合填入空白处的句子。');
INSERT INTO QType VALUES (6,'Q6','完形填空','从四个选项中选出最佳答案。');

INSERT INTO dbo_paper VALUES (1,'摸底测验');

INSERT INTO dbo_Q1 VALUES (1,'The work is hard.','difficult','easy','quick','new','A','hard 意为“困难的”。');
INSERT INTO dbo_Q1 VALUES (2,'He began at once.','stopped','started','waited','left','B','began 意为“开始”。');
INSERT INTO dbo_Q1 VALUES (3,'It is huge.','small','old','large','cheap','C','huge 意为“巨大的”。');

INSERT INTO dbo_Q2_Passage VALUES (1,'Tea','<p>Tea came to Europe in the 17th century. It is now drunk all over the world.</p>','茶在十七世纪传入欧洲。
如今全世界都喝茶。');
INSERT INTO dbo_Q2 VALUES (1,1,'Tea came to Europe in the 17th century.','A','原文第一句。');
INSERT INTO dbo_Q2 VALUES (2,1,'Tea is drunk only in Asia.','B','原文说全世界。');
INSERT INTO dbo_Q2 VALUES (3,1,'Tea is good for health.','C','原文未提及。');
INSERT INTO dbo_Q2 VALUES (4,1,'Tea is drunk all over the world.','A','原文第二句。');
INSERT INTO dbo_Q2 VALUES (5,1,'Tea came to Europe by train.','C','原文未提及。');

INSERT INTO dbo_Q3_Passage VALUES (1,'Sleep','<p>1. Sleep helps the brain. 2. Most adults need eight hours.</p>','睡眠有益大脑。成人大多需要八小时。');
INSERT INTO dbo_Q3 VALUES (1,1,'Paragraph 1','概括大意','A','第一段讲大脑。');
INSERT INTO dbo_Q3 VALUES (2,1,'Paragraph 2','概括大意','B','第二段讲时间。');
INSERT INTO dbo_Q3 VALUES (3,1,'Most adults need','完成句子','E','见第二段。');
INSERT INTO dbo_Q3_Passage_Choice VALUES (1,'A','Sleep and the brain','概括大意');
INSERT INTO dbo_Q3_Passage_Choice VALUES (1,'B','How long to sleep','概括大意');
INSERT INTO dbo_Q3_Passage_Choice VALUES (1,'C','Dreams','概括大意');
INSERT INTO dbo_Q3_Passage_Choice VALUES (1,'D','Sleep in animals','概括大意');
INSERT INTO dbo_Q3_Passage_Choice VALUES (1,'E','Why people snore','概括大意');
INSERT INTO dbo_Q3_Passage_Choice VALUES (1,'F','Sleeping pills','概括大意');
INSERT INTO dbo_Q3_Passage_Choice VALUES (1,'A','a glass of milk.','完成句子');
INSERT INTO dbo_Q3_Passage_Choice VALUES (1,'B','to dream every night.','完成句子');
INSERT INTO dbo_Q3_Passage_Choice VALUES (1,'C','a quiet room.','完成句子');
INSERT INTO dbo_Q3_Passage_Choice VALUES (1,'D','no sleep at all.','完成句子');
INSERT INTO dbo_Q3_Passage_Choice VALUES (1,'E','eight hours of sleep.','完成句子');
INSERT INTO dbo_Q3_Passage_Choice VALUES (1,'F','a cup of tea.','完成句子');

INSERT INTO dbo_Q4_Passage VALUES (1,'Bees','<p>Bees make honey and carry pollen from flower to flower.</p>','蜜蜂酿蜜，并在花间传粉。');
INSERT INTO dbo_Q4_Passage VALUES (2,'Rivers','<p>Rivers carry water to the sea and give cities water.</p>','河流把水带到海里，也为城市供水。');
INSERT INTO dbo_Q4 VALUES (1,1,'What do bees make?','milk','honey','wax only','silk','B','见第一句。');
INSERT INTO dbo_Q4 VALUES (2,1,'Bees carry pollen from','flower to flower','sea to sea','city to city','tree to river','A','见第一句。');
INSERT INTO dbo_Q4 VALUES (3,1,'The text is about','birds','bees','fish','trees','B','全文讲蜜蜂。');
INSERT INTO dbo_Q4 VALUES (4,2,'Rivers carry water to','the sky','the sea','the desert','the moon','B','见第一句。');
INSERT INTO dbo_Q4 VALUES (5,2,'Rivers give cities','water','sand','light','noise','A','见第一句。');
INSERT INTO dbo_Q4 VALUES (6,2,'The text is about','rivers','roads','rain','rocks','A','全文讲河流。');

INSERT INTO dbo_Q5_Passage VALUES (1,'Cities','<p>Cities grow fast. __46__ Many people move there. __47__ Life is busy. __48__</p>','城市发展很快。');
INSERT INTO dbo_Q5_Passage VALUES (2,'Trains','<p>Trains are quick. __1__ They are also safe. __2__</p>','火车很快。');
INSERT INTO dbo_Q5 VALUES (1,1,'46','A','第一空。');
INSERT INTO dbo_Q5 VALUES (2,1,'47','B','第二空。');
INSERT INTO dbo_Q5 VALUES (3,1,'48','C','第三空。');
INSERT INTO dbo_Q5 VALUES (4,2,'1','B','第一空。');
INSERT INTO dbo_Q5 VALUES (5,2,'2','A','第二空。');
INSERT INTO dbo_Q5_Passage_Choice VALUES (1,'A','They need new homes.');
INSERT INTO dbo_Q5_Passage_Choice VALUES (1,'B','They look for work.');
INSERT INTO dbo_Q5_Passage_Choice VALUES (1,'C','Nobody has time to rest.');
INSERT INTO dbo_Q5_Passage_Choice VALUES (1,'D','Farms are quiet.');
INSERT INTO dbo_Q5_Passage_Choice VALUES (1,'E','Buses are often full.');
INSERT INTO dbo_Q5_Passage_Choice VALUES (1,'F','The weather is cold.');
INSERT INTO dbo_Q5_Passage_Choice VALUES (2,'A','Few accidents happen.');
INSERT INTO dbo_Q5_Passage_Choice VALUES (2,'B','They save time.');
INSERT INTO dbo_Q5_Passage_Choice VALUES (2,'C','Planes are loud.');
INSERT INTO dbo_Q5_Passage_Choice VALUES (2,'D','Tickets are sold online.');
INSERT INTO dbo_Q5_Passage_Choice VALUES (2,'E','Some stations are very old.');
INSERT INTO dbo_Q5_Passage_Choice VALUES (2,'F','Horses were used before.');

INSERT INTO dbo_Q6_Passage VALUES (1,'A Letter','<p>I __51__ your letter. It __52__ me happy. I __53__ soon.</p>','我收到了你的信。');
INSERT INTO dbo_Q6 VALUES (1,1,'got','gave','sent','lost','A','收到信。');
INSERT INTO dbo_Q6 VALUES (2,1,'let','made','took','had','B','make sb happy。');
INSERT INTO dbo_Q6 VALUES (3,1,'write','wrote','will write','written','C','将来时。');

INSERT INTO dbo_PaperDetail VALUES (1,'Q1',1);
INSERT INTO dbo_PaperDetail VALUES (1,'Q1',2);
INSERT INTO dbo_PaperDetail VALUES (1,'Q1',3);
INSERT INTO dbo_PaperDetail VALUES (1,'Q2',1);
INSERT INTO dbo_PaperDetail VALUES (1,'Q3',1);
INSERT INTO dbo_PaperDetail VALUES (1,'Q4',1);
INSERT INTO dbo_PaperDetail VALUES (1,'Q4',2);
INSERT INTO dbo_PaperDetail VALUES (1,'Q5',1);
INSERT INTO dbo_PaperDetail VALUES (1,'Q6',1);

INSERT INTO dbo_QGroup VALUES (1,'阅读理解 第1组','Q4',6);
INSERT INTO dbo_QGroup VALUES (2,'补全短文 第1组','Q5',5);
INSERT INTO dbo_qgroupItem VALUES (1,1);
INSERT INTO dbo_qgroupItem VALUES (1,2);
INSERT INTO dbo_qgroupItem VALUES (2,1);
INSERT INTO dbo_qgroupItem VALUES (2,2);

INSERT INTO audio VALUES (1,'听力 第1单元');
INSERT INTO dbo_PlanDetail VALUES (1,1,'阅读理解 第1组（考试）','FZQ4KS',1);
INSERT INTO dbo_PlanDetail VALUES (1,2,'补全短文 第1组（练习）','FZQ5XL',2);
INSERT INTO dbo_PlanDetail VALUES (1,3,'听力 第1单元','MSKT',1);
