namespace Mitenia.Edi.Models.LiasseSimplifie {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum CodeEdi {
        [System.Xml.Serialization.XmlEnumAttribute("4562")]
        Item4562,
        
        [System.Xml.Serialization.XmlEnumAttribute("4563")]
        Item4563,
        
        [System.Xml.Serialization.XmlEnumAttribute("4564")]
        Item4564,
        
        [System.Xml.Serialization.XmlEnumAttribute("4565")]
        Item4565,
        
        [System.Xml.Serialization.XmlEnumAttribute("4567")]
        Item4567,
        
        [System.Xml.Serialization.XmlEnumAttribute("4572")]
        Item4572,
        
        [System.Xml.Serialization.XmlEnumAttribute("4577")]
        Item4577,
        
        [System.Xml.Serialization.XmlEnumAttribute("4573")]
        Item4573,
        
        [System.Xml.Serialization.XmlEnumAttribute("4578")]
        Item4578,
        
        [System.Xml.Serialization.XmlEnumAttribute("4568")]
        Item4568,
        
        [System.Xml.Serialization.XmlEnumAttribute("4569")]
        Item4569,
        
        [System.Xml.Serialization.XmlEnumAttribute("4574")]
        Item4574,
        
        [System.Xml.Serialization.XmlEnumAttribute("4579")]
        Item4579,
        
        [System.Xml.Serialization.XmlEnumAttribute("4570")]
        Item4570,
        
        [System.Xml.Serialization.XmlEnumAttribute("4575")]
        Item4575,
        
        [System.Xml.Serialization.XmlEnumAttribute("4580")]
        Item4580,
        
        [System.Xml.Serialization.XmlEnumAttribute("4582")]
        Item4582,
        
        [System.Xml.Serialization.XmlEnumAttribute("4587")]
        Item4587,
        
        [System.Xml.Serialization.XmlEnumAttribute("4592")]
        Item4592,
        
        [System.Xml.Serialization.XmlEnumAttribute("4597")]
        Item4597,
        
        [System.Xml.Serialization.XmlEnumAttribute("4602")]
        Item4602,
        
        [System.Xml.Serialization.XmlEnumAttribute("4607")]
        Item4607,
        
        [System.Xml.Serialization.XmlEnumAttribute("4583")]
        Item4583,
        
        [System.Xml.Serialization.XmlEnumAttribute("4588")]
        Item4588,
        
        [System.Xml.Serialization.XmlEnumAttribute("4593")]
        Item4593,
        
        [System.Xml.Serialization.XmlEnumAttribute("4603")]
        Item4603,
        
        [System.Xml.Serialization.XmlEnumAttribute("4608")]
        Item4608,
        
        [System.Xml.Serialization.XmlEnumAttribute("4598")]
        Item4598,
        
        [System.Xml.Serialization.XmlEnumAttribute("4584")]
        Item4584,
        
        [System.Xml.Serialization.XmlEnumAttribute("4589")]
        Item4589,
        
        [System.Xml.Serialization.XmlEnumAttribute("4594")]
        Item4594,
        
        [System.Xml.Serialization.XmlEnumAttribute("4599")]
        Item4599,
        
        [System.Xml.Serialization.XmlEnumAttribute("4604")]
        Item4604,
        
        [System.Xml.Serialization.XmlEnumAttribute("4609")]
        Item4609,
        
        [System.Xml.Serialization.XmlEnumAttribute("4585")]
        Item4585,
        
        [System.Xml.Serialization.XmlEnumAttribute("4590")]
        Item4590,
        
        [System.Xml.Serialization.XmlEnumAttribute("4595")]
        Item4595,
        
        [System.Xml.Serialization.XmlEnumAttribute("4600")]
        Item4600,
        
        [System.Xml.Serialization.XmlEnumAttribute("4605")]
        Item4605,
        
        [System.Xml.Serialization.XmlEnumAttribute("4610")]
        Item4610,
        
        [System.Xml.Serialization.XmlEnumAttribute("4612")]
        Item4612,
        
        [System.Xml.Serialization.XmlEnumAttribute("4613")]
        Item4613,
        
        [System.Xml.Serialization.XmlEnumAttribute("4614")]
        Item4614,
        
        [System.Xml.Serialization.XmlEnumAttribute("4615")]
        Item4615,
        
        [System.Xml.Serialization.XmlEnumAttribute("4617")]
        Item4617,
        
        [System.Xml.Serialization.XmlEnumAttribute("4618")]
        Item4618,
        
        [System.Xml.Serialization.XmlEnumAttribute("4619")]
        Item4619,
        
        [System.Xml.Serialization.XmlEnumAttribute("4620")]
        Item4620,
        
        [System.Xml.Serialization.XmlEnumAttribute("4622")]
        Item4622,
        
        [System.Xml.Serialization.XmlEnumAttribute("4627")]
        Item4627,
        
        [System.Xml.Serialization.XmlEnumAttribute("4632")]
        Item4632,
        
        [System.Xml.Serialization.XmlEnumAttribute("4623")]
        Item4623,
        
        [System.Xml.Serialization.XmlEnumAttribute("4628")]
        Item4628,
        
        [System.Xml.Serialization.XmlEnumAttribute("4633")]
        Item4633,
        
        [System.Xml.Serialization.XmlEnumAttribute("4624")]
        Item4624,
        
        [System.Xml.Serialization.XmlEnumAttribute("4629")]
        Item4629,
        
        [System.Xml.Serialization.XmlEnumAttribute("4634")]
        Item4634,
        
        [System.Xml.Serialization.XmlEnumAttribute("4625")]
        Item4625,
        
        [System.Xml.Serialization.XmlEnumAttribute("4630")]
        Item4630,
        
        [System.Xml.Serialization.XmlEnumAttribute("4635")]
        Item4635,
        
        [System.Xml.Serialization.XmlEnumAttribute("4637")]
        Item4637,
        
        [System.Xml.Serialization.XmlEnumAttribute("4642")]
        Item4642,
        
        [System.Xml.Serialization.XmlEnumAttribute("4647")]
        Item4647,
        
        [System.Xml.Serialization.XmlEnumAttribute("4657")]
        Item4657,
        
        [System.Xml.Serialization.XmlEnumAttribute("4652")]
        Item4652,
        
        [System.Xml.Serialization.XmlEnumAttribute("4638")]
        Item4638,
        
        [System.Xml.Serialization.XmlEnumAttribute("4643")]
        Item4643,
        
        [System.Xml.Serialization.XmlEnumAttribute("4648")]
        Item4648,
        
        [System.Xml.Serialization.XmlEnumAttribute("4653")]
        Item4653,
        
        [System.Xml.Serialization.XmlEnumAttribute("4658")]
        Item4658,
        
        [System.Xml.Serialization.XmlEnumAttribute("4639")]
        Item4639,
        
        [System.Xml.Serialization.XmlEnumAttribute("4644")]
        Item4644,
        
        [System.Xml.Serialization.XmlEnumAttribute("4649")]
        Item4649,
        
        [System.Xml.Serialization.XmlEnumAttribute("4654")]
        Item4654,
        
        [System.Xml.Serialization.XmlEnumAttribute("4659")]
        Item4659,
        
        [System.Xml.Serialization.XmlEnumAttribute("4640")]
        Item4640,
        
        [System.Xml.Serialization.XmlEnumAttribute("4645")]
        Item4645,
        
        [System.Xml.Serialization.XmlEnumAttribute("4650")]
        Item4650,
        
        [System.Xml.Serialization.XmlEnumAttribute("4655")]
        Item4655,
        
        [System.Xml.Serialization.XmlEnumAttribute("4660")]
        Item4660,
        
        [System.Xml.Serialization.XmlEnumAttribute("4662")]
        Item4662,
        
        [System.Xml.Serialization.XmlEnumAttribute("4663")]
        Item4663,
        
        [System.Xml.Serialization.XmlEnumAttribute("4664")]
        Item4664,
        
        [System.Xml.Serialization.XmlEnumAttribute("4665")]
        Item4665,
        
        [System.Xml.Serialization.XmlEnumAttribute("4667")]
        Item4667,
        
        [System.Xml.Serialization.XmlEnumAttribute("4668")]
        Item4668,
        
        [System.Xml.Serialization.XmlEnumAttribute("4669")]
        Item4669,
        
        [System.Xml.Serialization.XmlEnumAttribute("4670")]
        Item4670,
        
        [System.Xml.Serialization.XmlEnumAttribute("4672")]
        Item4672,
        
        [System.Xml.Serialization.XmlEnumAttribute("4677")]
        Item4677,
        
        [System.Xml.Serialization.XmlEnumAttribute("4682")]
        Item4682,
        
        [System.Xml.Serialization.XmlEnumAttribute("4687")]
        Item4687,
        
        [System.Xml.Serialization.XmlEnumAttribute("4673")]
        Item4673,
        
        [System.Xml.Serialization.XmlEnumAttribute("4683")]
        Item4683,
        
        [System.Xml.Serialization.XmlEnumAttribute("4688")]
        Item4688,
        
        [System.Xml.Serialization.XmlEnumAttribute("4678")]
        Item4678,
        
        [System.Xml.Serialization.XmlEnumAttribute("4674")]
        Item4674,
        
        [System.Xml.Serialization.XmlEnumAttribute("4679")]
        Item4679,
        
        [System.Xml.Serialization.XmlEnumAttribute("4684")]
        Item4684,
        
        [System.Xml.Serialization.XmlEnumAttribute("4689")]
        Item4689,
        
        [System.Xml.Serialization.XmlEnumAttribute("4675")]
        Item4675,
        
        [System.Xml.Serialization.XmlEnumAttribute("4680")]
        Item4680,
        
        [System.Xml.Serialization.XmlEnumAttribute("4685")]
        Item4685,
        
        [System.Xml.Serialization.XmlEnumAttribute("4690")]
        Item4690,
        
        [System.Xml.Serialization.XmlEnumAttribute("4692")]
        Item4692,
        
        [System.Xml.Serialization.XmlEnumAttribute("4693")]
        Item4693,
        
        [System.Xml.Serialization.XmlEnumAttribute("4694")]
        Item4694,
        
        [System.Xml.Serialization.XmlEnumAttribute("4695")]
        Item4695,
        
        [System.Xml.Serialization.XmlEnumAttribute("4697")]
        Item4697,
        
        [System.Xml.Serialization.XmlEnumAttribute("4698")]
        Item4698,
        
        [System.Xml.Serialization.XmlEnumAttribute("4699")]
        Item4699,
        
        [System.Xml.Serialization.XmlEnumAttribute("4700")]
        Item4700,
        
        [System.Xml.Serialization.XmlEnumAttribute("5223")]
        Item5223,
        
        [System.Xml.Serialization.XmlEnumAttribute("5224")]
        Item5224,
        
        [System.Xml.Serialization.XmlEnumAttribute("5225")]
        Item5225,
        
        [System.Xml.Serialization.XmlEnumAttribute("5226")]
        Item5226,
        
        [System.Xml.Serialization.XmlEnumAttribute("5227")]
        Item5227,
        
        [System.Xml.Serialization.XmlEnumAttribute("5228")]
        Item5228,
        
        [System.Xml.Serialization.XmlEnumAttribute("5230")]
        Item5230,
        
        [System.Xml.Serialization.XmlEnumAttribute("5231")]
        Item5231,
        
        [System.Xml.Serialization.XmlEnumAttribute("5232")]
        Item5232,
        
        [System.Xml.Serialization.XmlEnumAttribute("5233")]
        Item5233,
        
        [System.Xml.Serialization.XmlEnumAttribute("5234")]
        Item5234,
        
        [System.Xml.Serialization.XmlEnumAttribute("12110")]
        Item12110,
        
        [System.Xml.Serialization.XmlEnumAttribute("17914")]
        Item17914,
        
        [System.Xml.Serialization.XmlEnumAttribute("17917")]
        Item17917,
        
        [System.Xml.Serialization.XmlEnumAttribute("5229")]
        Item5229,
        
        [System.Xml.Serialization.XmlEnumAttribute("5235")]
        Item5235,
        
        [System.Xml.Serialization.XmlEnumAttribute("5236")]
        Item5236,
        
        [System.Xml.Serialization.XmlEnumAttribute("5237")]
        Item5237,
        
        [System.Xml.Serialization.XmlEnumAttribute("5238")]
        Item5238,
        
        [System.Xml.Serialization.XmlEnumAttribute("5239")]
        Item5239,
        
        [System.Xml.Serialization.XmlEnumAttribute("5240")]
        Item5240,
        
        [System.Xml.Serialization.XmlEnumAttribute("5241")]
        Item5241,
        
        [System.Xml.Serialization.XmlEnumAttribute("5242")]
        Item5242,
        
        [System.Xml.Serialization.XmlEnumAttribute("5244")]
        Item5244,
        
        [System.Xml.Serialization.XmlEnumAttribute("5245")]
        Item5245,
        
        [System.Xml.Serialization.XmlEnumAttribute("5246")]
        Item5246,
        
        [System.Xml.Serialization.XmlEnumAttribute("5243")]
        Item5243,
        
        [System.Xml.Serialization.XmlEnumAttribute("12111")]
        Item12111,
        
        [System.Xml.Serialization.XmlEnumAttribute("17915")]
        Item17915,
        
        [System.Xml.Serialization.XmlEnumAttribute("17918")]
        Item17918,
        
        [System.Xml.Serialization.XmlEnumAttribute("5254")]
        Item5254,
        
        [System.Xml.Serialization.XmlEnumAttribute("5255")]
        Item5255,
        
        [System.Xml.Serialization.XmlEnumAttribute("5256")]
        Item5256,
        
        [System.Xml.Serialization.XmlEnumAttribute("5257")]
        Item5257,
        
        [System.Xml.Serialization.XmlEnumAttribute("5258")]
        Item5258,
        
        [System.Xml.Serialization.XmlEnumAttribute("5259")]
        Item5259,
        
        [System.Xml.Serialization.XmlEnumAttribute("5260")]
        Item5260,
        
        [System.Xml.Serialization.XmlEnumAttribute("12113")]
        Item12113,
        
        [System.Xml.Serialization.XmlEnumAttribute("12116")]
        Item12116,
        
        [System.Xml.Serialization.XmlEnumAttribute("12119")]
        Item12119,
        
        [System.Xml.Serialization.XmlEnumAttribute("5261")]
        Item5261,
        
        [System.Xml.Serialization.XmlEnumAttribute("5262")]
        Item5262,
        
        [System.Xml.Serialization.XmlEnumAttribute("5263")]
        Item5263,
        
        [System.Xml.Serialization.XmlEnumAttribute("5264")]
        Item5264,
        
        [System.Xml.Serialization.XmlEnumAttribute("5265")]
        Item5265,
        
        [System.Xml.Serialization.XmlEnumAttribute("5267")]
        Item5267,
        
        [System.Xml.Serialization.XmlEnumAttribute("12114")]
        Item12114,
        
        [System.Xml.Serialization.XmlEnumAttribute("12117")]
        Item12117,
        
        [System.Xml.Serialization.XmlEnumAttribute("12120")]
        Item12120,
        
        [System.Xml.Serialization.XmlEnumAttribute("5266")]
        Item5266,
        
        [System.Xml.Serialization.XmlEnumAttribute("5273")]
        Item5273,
        
        [System.Xml.Serialization.XmlEnumAttribute("5274")]
        Item5274,
        
        [System.Xml.Serialization.XmlEnumAttribute("5275")]
        Item5275,
        
        [System.Xml.Serialization.XmlEnumAttribute("5276")]
        Item5276,
        
        [System.Xml.Serialization.XmlEnumAttribute("5277")]
        Item5277,
        
        [System.Xml.Serialization.XmlEnumAttribute("5278")]
        Item5278,
        
        [System.Xml.Serialization.XmlEnumAttribute("5279")]
        Item5279,
        
        [System.Xml.Serialization.XmlEnumAttribute("5280")]
        Item5280,
        
        [System.Xml.Serialization.XmlEnumAttribute("5281")]
        Item5281,
        
        [System.Xml.Serialization.XmlEnumAttribute("5282")]
        Item5282,
        
        [System.Xml.Serialization.XmlEnumAttribute("5309")]
        Item5309,
        
        [System.Xml.Serialization.XmlEnumAttribute("5310")]
        Item5310,
        
        [System.Xml.Serialization.XmlEnumAttribute("5311")]
        Item5311,
        
        [System.Xml.Serialization.XmlEnumAttribute("5312")]
        Item5312,
        
        [System.Xml.Serialization.XmlEnumAttribute("5313")]
        Item5313,
        
        [System.Xml.Serialization.XmlEnumAttribute("5314")]
        Item5314,
        
        [System.Xml.Serialization.XmlEnumAttribute("5315")]
        Item5315,
        
        [System.Xml.Serialization.XmlEnumAttribute("5316")]
        Item5316,
        
        [System.Xml.Serialization.XmlEnumAttribute("5317")]
        Item5317,
        
        [System.Xml.Serialization.XmlEnumAttribute("12086")]
        Item12086,
        
        [System.Xml.Serialization.XmlEnumAttribute("17909")]
        Item17909,
        
        [System.Xml.Serialization.XmlEnumAttribute("5360")]
        Item5360,
        
        [System.Xml.Serialization.XmlEnumAttribute("5361")]
        Item5361,
        
        [System.Xml.Serialization.XmlEnumAttribute("5362")]
        Item5362,
        
        [System.Xml.Serialization.XmlEnumAttribute("5363")]
        Item5363,
        
        [System.Xml.Serialization.XmlEnumAttribute("5365")]
        Item5365,
        
        [System.Xml.Serialization.XmlEnumAttribute("5366")]
        Item5366,
        
        [System.Xml.Serialization.XmlEnumAttribute("5367")]
        Item5367,
        
        [System.Xml.Serialization.XmlEnumAttribute("5368")]
        Item5368,
        
        [System.Xml.Serialization.XmlEnumAttribute("12087")]
        Item12087,
        
        [System.Xml.Serialization.XmlEnumAttribute("17910")]
        Item17910,
        
        [System.Xml.Serialization.XmlEnumAttribute("5364")]
        Item5364,
        
        [System.Xml.Serialization.XmlEnumAttribute("5369")]
        Item5369,
        
        [System.Xml.Serialization.XmlEnumAttribute("5370")]
        Item5370,
        
        [System.Xml.Serialization.XmlEnumAttribute("5371")]
        Item5371,
        
        [System.Xml.Serialization.XmlEnumAttribute("5372")]
        Item5372,
        
        [System.Xml.Serialization.XmlEnumAttribute("5373")]
        Item5373,
        
        [System.Xml.Serialization.XmlEnumAttribute("5374")]
        Item5374,
        
        [System.Xml.Serialization.XmlEnumAttribute("5375")]
        Item5375,
        
        [System.Xml.Serialization.XmlEnumAttribute("5376")]
        Item5376,
        
        [System.Xml.Serialization.XmlEnumAttribute("5377")]
        Item5377,
        
        [System.Xml.Serialization.XmlEnumAttribute("12088")]
        Item12088,
        
        [System.Xml.Serialization.XmlEnumAttribute("17911")]
        Item17911,
        
        [System.Xml.Serialization.XmlEnumAttribute("5378")]
        Item5378,
        
        [System.Xml.Serialization.XmlEnumAttribute("5380")]
        Item5380,
        
        [System.Xml.Serialization.XmlEnumAttribute("5381")]
        Item5381,
        
        [System.Xml.Serialization.XmlEnumAttribute("5383")]
        Item5383,
        
        [System.Xml.Serialization.XmlEnumAttribute("5384")]
        Item5384,
        
        [System.Xml.Serialization.XmlEnumAttribute("5385")]
        Item5385,
        
        [System.Xml.Serialization.XmlEnumAttribute("5386")]
        Item5386,
        
        [System.Xml.Serialization.XmlEnumAttribute("5379")]
        Item5379,
        
        [System.Xml.Serialization.XmlEnumAttribute("12089")]
        Item12089,
        
        [System.Xml.Serialization.XmlEnumAttribute("17912")]
        Item17912,
        
        [System.Xml.Serialization.XmlEnumAttribute("5382")]
        Item5382,
        
        [System.Xml.Serialization.XmlEnumAttribute("5327")]
        Item5327,
        
        [System.Xml.Serialization.XmlEnumAttribute("5328")]
        Item5328,
        
        [System.Xml.Serialization.XmlEnumAttribute("5329")]
        Item5329,
        
        [System.Xml.Serialization.XmlEnumAttribute("5330")]
        Item5330,
        
        [System.Xml.Serialization.XmlEnumAttribute("5331")]
        Item5331,
        
        [System.Xml.Serialization.XmlEnumAttribute("5332")]
        Item5332,
        
        [System.Xml.Serialization.XmlEnumAttribute("5333")]
        Item5333,
        
        [System.Xml.Serialization.XmlEnumAttribute("5334")]
        Item5334,
        
        [System.Xml.Serialization.XmlEnumAttribute("5335")]
        Item5335,
        
        [System.Xml.Serialization.XmlEnumAttribute("12091")]
        Item12091,
        
        [System.Xml.Serialization.XmlEnumAttribute("5387")]
        Item5387,
        
        [System.Xml.Serialization.XmlEnumAttribute("5388")]
        Item5388,
        
        [System.Xml.Serialization.XmlEnumAttribute("5389")]
        Item5389,
        
        [System.Xml.Serialization.XmlEnumAttribute("5390")]
        Item5390,
        
        [System.Xml.Serialization.XmlEnumAttribute("5391")]
        Item5391,
        
        [System.Xml.Serialization.XmlEnumAttribute("5392")]
        Item5392,
        
        [System.Xml.Serialization.XmlEnumAttribute("5393")]
        Item5393,
        
        [System.Xml.Serialization.XmlEnumAttribute("5394")]
        Item5394,
        
        [System.Xml.Serialization.XmlEnumAttribute("5395")]
        Item5395,
        
        [System.Xml.Serialization.XmlEnumAttribute("12092")]
        Item12092,
        
        [System.Xml.Serialization.XmlEnumAttribute("5396")]
        Item5396,
        
        [System.Xml.Serialization.XmlEnumAttribute("5397")]
        Item5397,
        
        [System.Xml.Serialization.XmlEnumAttribute("5398")]
        Item5398,
        
        [System.Xml.Serialization.XmlEnumAttribute("5399")]
        Item5399,
        
        [System.Xml.Serialization.XmlEnumAttribute("5400")]
        Item5400,
        
        [System.Xml.Serialization.XmlEnumAttribute("5402")]
        Item5402,
        
        [System.Xml.Serialization.XmlEnumAttribute("5403")]
        Item5403,
        
        [System.Xml.Serialization.XmlEnumAttribute("5404")]
        Item5404,
        
        [System.Xml.Serialization.XmlEnumAttribute("12093")]
        Item12093,
        
        [System.Xml.Serialization.XmlEnumAttribute("5401")]
        Item5401,
        
        [System.Xml.Serialization.XmlEnumAttribute("5405")]
        Item5405,
        
        [System.Xml.Serialization.XmlEnumAttribute("5406")]
        Item5406,
        
        [System.Xml.Serialization.XmlEnumAttribute("5407")]
        Item5407,
        
        [System.Xml.Serialization.XmlEnumAttribute("5408")]
        Item5408,
        
        [System.Xml.Serialization.XmlEnumAttribute("5409")]
        Item5409,
        
        [System.Xml.Serialization.XmlEnumAttribute("5410")]
        Item5410,
        
        [System.Xml.Serialization.XmlEnumAttribute("5411")]
        Item5411,
        
        [System.Xml.Serialization.XmlEnumAttribute("5412")]
        Item5412,
        
        [System.Xml.Serialization.XmlEnumAttribute("5413")]
        Item5413,
        
        [System.Xml.Serialization.XmlEnumAttribute("12094")]
        Item12094,
        
        [System.Xml.Serialization.XmlEnumAttribute("5337")]
        Item5337,
        
        [System.Xml.Serialization.XmlEnumAttribute("5414")]
        Item5414,
        
        [System.Xml.Serialization.XmlEnumAttribute("5415")]
        Item5415,
        
        [System.Xml.Serialization.XmlEnumAttribute("5416")]
        Item5416,
        
        [System.Xml.Serialization.XmlEnumAttribute("5340")]
        Item5340,
        
        [System.Xml.Serialization.XmlEnumAttribute("5341")]
        Item5341,
        
        [System.Xml.Serialization.XmlEnumAttribute("12096")]
        Item12096,
        
        [System.Xml.Serialization.XmlEnumAttribute("5417")]
        Item5417,
        
        [System.Xml.Serialization.XmlEnumAttribute("5418")]
        Item5418,
        
        [System.Xml.Serialization.XmlEnumAttribute("12097")]
        Item12097,
        
        [System.Xml.Serialization.XmlEnumAttribute("5419")]
        Item5419,
        
        [System.Xml.Serialization.XmlEnumAttribute("5420")]
        Item5420,
        
        [System.Xml.Serialization.XmlEnumAttribute("12098")]
        Item12098,
        
        [System.Xml.Serialization.XmlEnumAttribute("5421")]
        Item5421,
        
        [System.Xml.Serialization.XmlEnumAttribute("5422")]
        Item5422,
        
        [System.Xml.Serialization.XmlEnumAttribute("12099")]
        Item12099,
        
        [System.Xml.Serialization.XmlEnumAttribute("5343")]
        Item5343,
        
        [System.Xml.Serialization.XmlEnumAttribute("5423")]
        Item5423,
        
        [System.Xml.Serialization.XmlEnumAttribute("5424")]
        Item5424,
        
        [System.Xml.Serialization.XmlEnumAttribute("5425")]
        Item5425,
        
        [System.Xml.Serialization.XmlEnumAttribute("5345")]
        Item5345,
        
        [System.Xml.Serialization.XmlEnumAttribute("5426")]
        Item5426,
        
        [System.Xml.Serialization.XmlEnumAttribute("5427")]
        Item5427,
        
        [System.Xml.Serialization.XmlEnumAttribute("5428")]
        Item5428,
        
        [System.Xml.Serialization.XmlEnumAttribute("5347")]
        Item5347,
        
        [System.Xml.Serialization.XmlEnumAttribute("5431")]
        Item5431,
        
        [System.Xml.Serialization.XmlEnumAttribute("5432")]
        Item5432,
        
        [System.Xml.Serialization.XmlEnumAttribute("5433")]
        Item5433,
        
        [System.Xml.Serialization.XmlEnumAttribute("5349")]
        Item5349,
        
        [System.Xml.Serialization.XmlEnumAttribute("5434")]
        Item5434,
        
        [System.Xml.Serialization.XmlEnumAttribute("5435")]
        Item5435,
        
        [System.Xml.Serialization.XmlEnumAttribute("5436")]
        Item5436,
        
        [System.Xml.Serialization.XmlEnumAttribute("5351")]
        Item5351,
        
        [System.Xml.Serialization.XmlEnumAttribute("5437")]
        Item5437,
        
        [System.Xml.Serialization.XmlEnumAttribute("5438")]
        Item5438,
        
        [System.Xml.Serialization.XmlEnumAttribute("5439")]
        Item5439,
        
        [System.Xml.Serialization.XmlEnumAttribute("5353")]
        Item5353,
        
        [System.Xml.Serialization.XmlEnumAttribute("5440")]
        Item5440,
        
        [System.Xml.Serialization.XmlEnumAttribute("5441")]
        Item5441,
        
        [System.Xml.Serialization.XmlEnumAttribute("5442")]
        Item5442,
        
        [System.Xml.Serialization.XmlEnumAttribute("5355")]
        Item5355,
        
        [System.Xml.Serialization.XmlEnumAttribute("5443")]
        Item5443,
        
        [System.Xml.Serialization.XmlEnumAttribute("5444")]
        Item5444,
        
        [System.Xml.Serialization.XmlEnumAttribute("5445")]
        Item5445,
        
        [System.Xml.Serialization.XmlEnumAttribute("5357")]
        Item5357,
        
        [System.Xml.Serialization.XmlEnumAttribute("5446")]
        Item5446,
        
        [System.Xml.Serialization.XmlEnumAttribute("5447")]
        Item5447,
        
        [System.Xml.Serialization.XmlEnumAttribute("5448")]
        Item5448,
        
        [System.Xml.Serialization.XmlEnumAttribute("5359")]
        Item5359,
        
        [System.Xml.Serialization.XmlEnumAttribute("5449")]
        Item5449,
        
        [System.Xml.Serialization.XmlEnumAttribute("5450")]
        Item5450,
        
        [System.Xml.Serialization.XmlEnumAttribute("5451")]
        Item5451,
        
        [System.Xml.Serialization.XmlEnumAttribute("817")]
        Item817,
        
        [System.Xml.Serialization.XmlEnumAttribute("818")]
        Item818,
        
        [System.Xml.Serialization.XmlEnumAttribute("819")]
        Item819,
        
        [System.Xml.Serialization.XmlEnumAttribute("820")]
        Item820,
        
        [System.Xml.Serialization.XmlEnumAttribute("18009")]
        Item18009,
        
        [System.Xml.Serialization.XmlEnumAttribute("18010")]
        Item18010,
        
        [System.Xml.Serialization.XmlEnumAttribute("821")]
        Item821,
        
        [System.Xml.Serialization.XmlEnumAttribute("822")]
        Item822,
        
        [System.Xml.Serialization.XmlEnumAttribute("823")]
        Item823,
        
        [System.Xml.Serialization.XmlEnumAttribute("824")]
        Item824,
        
        [System.Xml.Serialization.XmlEnumAttribute("825")]
        Item825,
        
        [System.Xml.Serialization.XmlEnumAttribute("826")]
        Item826,
        
        [System.Xml.Serialization.XmlEnumAttribute("18012")]
        Item18012,
        
        [System.Xml.Serialization.XmlEnumAttribute("18013")]
        Item18013,
        
        [System.Xml.Serialization.XmlEnumAttribute("827")]
        Item827,
        
        [System.Xml.Serialization.XmlEnumAttribute("828")]
        Item828,
        
        [System.Xml.Serialization.XmlEnumAttribute("830")]
        Item830,
        
        [System.Xml.Serialization.XmlEnumAttribute("829")]
        Item829,
        
        [System.Xml.Serialization.XmlEnumAttribute("831")]
        Item831,
        
        [System.Xml.Serialization.XmlEnumAttribute("7830")]
        Item7830,
        
        [System.Xml.Serialization.XmlEnumAttribute("833")]
        Item833,
        
        [System.Xml.Serialization.XmlEnumAttribute("834")]
        Item834,
        
        [System.Xml.Serialization.XmlEnumAttribute("837")]
        Item837,
        
        [System.Xml.Serialization.XmlEnumAttribute("838")]
        Item838,
        
        [System.Xml.Serialization.XmlEnumAttribute("839")]
        Item839,
        
        [System.Xml.Serialization.XmlEnumAttribute("840")]
        Item840,
        
        [System.Xml.Serialization.XmlEnumAttribute("845")]
        Item845,
        
        [System.Xml.Serialization.XmlEnumAttribute("846")]
        Item846,
        
        [System.Xml.Serialization.XmlEnumAttribute("847")]
        Item847,
        
        [System.Xml.Serialization.XmlEnumAttribute("848")]
        Item848,
        
        [System.Xml.Serialization.XmlEnumAttribute("849")]
        Item849,
        
        [System.Xml.Serialization.XmlEnumAttribute("850")]
        Item850,
        
        [System.Xml.Serialization.XmlEnumAttribute("851")]
        Item851,
        
        [System.Xml.Serialization.XmlEnumAttribute("852")]
        Item852,
        
        [System.Xml.Serialization.XmlEnumAttribute("6872")]
        Item6872,
        
        [System.Xml.Serialization.XmlEnumAttribute("6873")]
        Item6873,
        
        [System.Xml.Serialization.XmlEnumAttribute("6874")]
        Item6874,
        
        [System.Xml.Serialization.XmlEnumAttribute("6875")]
        Item6875,
        
        [System.Xml.Serialization.XmlEnumAttribute("854")]
        Item854,
        
        [System.Xml.Serialization.XmlEnumAttribute("855")]
        Item855,
        
        [System.Xml.Serialization.XmlEnumAttribute("861")]
        Item861,
        
        [System.Xml.Serialization.XmlEnumAttribute("862")]
        Item862,
        
        [System.Xml.Serialization.XmlEnumAttribute("863")]
        Item863,
        
        [System.Xml.Serialization.XmlEnumAttribute("860")]
        Item860,
        
        [System.Xml.Serialization.XmlEnumAttribute("864")]
        Item864,
        
        [System.Xml.Serialization.XmlEnumAttribute("865")]
        Item865,
        
        [System.Xml.Serialization.XmlEnumAttribute("866")]
        Item866,
        
        [System.Xml.Serialization.XmlEnumAttribute("867")]
        Item867,
        
        [System.Xml.Serialization.XmlEnumAttribute("10257")]
        Item10257,
        
        [System.Xml.Serialization.XmlEnumAttribute("10261")]
        Item10261,
        
        [System.Xml.Serialization.XmlEnumAttribute("10265")]
        Item10265,
        
        [System.Xml.Serialization.XmlEnumAttribute("10269")]
        Item10269,
        
        [System.Xml.Serialization.XmlEnumAttribute("10273")]
        Item10273,
        
        [System.Xml.Serialization.XmlEnumAttribute("10277")]
        Item10277,
        
        [System.Xml.Serialization.XmlEnumAttribute("10281")]
        Item10281,
        
        [System.Xml.Serialization.XmlEnumAttribute("10285")]
        Item10285,
        
        [System.Xml.Serialization.XmlEnumAttribute("13523")]
        Item13523,
        
        [System.Xml.Serialization.XmlEnumAttribute("13524")]
        Item13524,
        
        [System.Xml.Serialization.XmlEnumAttribute("13525")]
        Item13525,
        
        [System.Xml.Serialization.XmlEnumAttribute("13526")]
        Item13526,
        
        [System.Xml.Serialization.XmlEnumAttribute("13527")]
        Item13527,
        
        [System.Xml.Serialization.XmlEnumAttribute("13528")]
        Item13528,
        
        [System.Xml.Serialization.XmlEnumAttribute("13529")]
        Item13529,
        
        [System.Xml.Serialization.XmlEnumAttribute("13530")]
        Item13530,
        
        [System.Xml.Serialization.XmlEnumAttribute("13531")]
        Item13531,
        
        [System.Xml.Serialization.XmlEnumAttribute("10294")]
        Item10294,
        
        [System.Xml.Serialization.XmlEnumAttribute("10297")]
        Item10297,
        
        [System.Xml.Serialization.XmlEnumAttribute("10298")]
        Item10298,
        
        [System.Xml.Serialization.XmlEnumAttribute("10299")]
        Item10299,
        
        [System.Xml.Serialization.XmlEnumAttribute("10302")]
        Item10302,
        
        [System.Xml.Serialization.XmlEnumAttribute("10303")]
        Item10303,
        
        [System.Xml.Serialization.XmlEnumAttribute("10304")]
        Item10304,
        
        [System.Xml.Serialization.XmlEnumAttribute("10307")]
        Item10307,
        
        [System.Xml.Serialization.XmlEnumAttribute("10308")]
        Item10308,
        
        [System.Xml.Serialization.XmlEnumAttribute("10309")]
        Item10309,
        
        [System.Xml.Serialization.XmlEnumAttribute("10312")]
        Item10312,
        
        [System.Xml.Serialization.XmlEnumAttribute("10313")]
        Item10313,
        
        [System.Xml.Serialization.XmlEnumAttribute("10314")]
        Item10314,
        
        [System.Xml.Serialization.XmlEnumAttribute("10317")]
        Item10317,
        
        [System.Xml.Serialization.XmlEnumAttribute("10318")]
        Item10318,
        
        [System.Xml.Serialization.XmlEnumAttribute("10319")]
        Item10319,
        
        [System.Xml.Serialization.XmlEnumAttribute("10322")]
        Item10322,
        
        [System.Xml.Serialization.XmlEnumAttribute("10323")]
        Item10323,
        
        [System.Xml.Serialization.XmlEnumAttribute("10327")]
        Item10327,
        
        [System.Xml.Serialization.XmlEnumAttribute("10328")]
        Item10328,
        
        [System.Xml.Serialization.XmlEnumAttribute("10324")]
        Item10324,
        
        [System.Xml.Serialization.XmlEnumAttribute("10329")]
        Item10329,
        
        [System.Xml.Serialization.XmlEnumAttribute("10332")]
        Item10332,
        
        [System.Xml.Serialization.XmlEnumAttribute("10333")]
        Item10333,
        
        [System.Xml.Serialization.XmlEnumAttribute("10342")]
        Item10342,
        
        [System.Xml.Serialization.XmlEnumAttribute("10343")]
        Item10343,
        
        [System.Xml.Serialization.XmlEnumAttribute("10344")]
        Item10344,
        
        [System.Xml.Serialization.XmlEnumAttribute("10345")]
        Item10345,
        
        [System.Xml.Serialization.XmlEnumAttribute("10346")]
        Item10346,
        
        [System.Xml.Serialization.XmlEnumAttribute("10348")]
        Item10348,
        
        [System.Xml.Serialization.XmlEnumAttribute("10350")]
        Item10350,
        
        [System.Xml.Serialization.XmlEnumAttribute("10351")]
        Item10351,
        
        [System.Xml.Serialization.XmlEnumAttribute("10352")]
        Item10352,
        
        [System.Xml.Serialization.XmlEnumAttribute("10353")]
        Item10353,
        
        [System.Xml.Serialization.XmlEnumAttribute("10354")]
        Item10354,
        
        [System.Xml.Serialization.XmlEnumAttribute("10356")]
        Item10356,
        
        [System.Xml.Serialization.XmlEnumAttribute("10358")]
        Item10358,
        
        [System.Xml.Serialization.XmlEnumAttribute("10359")]
        Item10359,
        
        [System.Xml.Serialization.XmlEnumAttribute("10360")]
        Item10360,
        
        [System.Xml.Serialization.XmlEnumAttribute("10361")]
        Item10361,
        
        [System.Xml.Serialization.XmlEnumAttribute("10362")]
        Item10362,
        
        [System.Xml.Serialization.XmlEnumAttribute("10364")]
        Item10364,
        
        [System.Xml.Serialization.XmlEnumAttribute("10366")]
        Item10366,
        
        [System.Xml.Serialization.XmlEnumAttribute("10367")]
        Item10367,
        
        [System.Xml.Serialization.XmlEnumAttribute("10368")]
        Item10368,
        
        [System.Xml.Serialization.XmlEnumAttribute("10369")]
        Item10369,
        
        [System.Xml.Serialization.XmlEnumAttribute("10370")]
        Item10370,
        
        [System.Xml.Serialization.XmlEnumAttribute("10372")]
        Item10372,
        
        [System.Xml.Serialization.XmlEnumAttribute("10374")]
        Item10374,
        
        [System.Xml.Serialization.XmlEnumAttribute("10375")]
        Item10375,
        
        [System.Xml.Serialization.XmlEnumAttribute("10376")]
        Item10376,
        
        [System.Xml.Serialization.XmlEnumAttribute("10377")]
        Item10377,
        
        [System.Xml.Serialization.XmlEnumAttribute("10378")]
        Item10378,
        
        [System.Xml.Serialization.XmlEnumAttribute("10380")]
        Item10380,
        
        [System.Xml.Serialization.XmlEnumAttribute("10382")]
        Item10382,
        
        [System.Xml.Serialization.XmlEnumAttribute("10383")]
        Item10383,
        
        [System.Xml.Serialization.XmlEnumAttribute("10384")]
        Item10384,
        
        [System.Xml.Serialization.XmlEnumAttribute("10386")]
        Item10386,
        
        [System.Xml.Serialization.XmlEnumAttribute("10388")]
        Item10388,
        
        [System.Xml.Serialization.XmlEnumAttribute("10385")]
        Item10385,
        
        [System.Xml.Serialization.XmlEnumAttribute("10394")]
        Item10394,
        
        [System.Xml.Serialization.XmlEnumAttribute("10396")]
        Item10396,
        
        [System.Xml.Serialization.XmlEnumAttribute("10390")]
        Item10390,
        
        [System.Xml.Serialization.XmlEnumAttribute("10391")]
        Item10391,
        
        [System.Xml.Serialization.XmlEnumAttribute("10392")]
        Item10392,
        
        [System.Xml.Serialization.XmlEnumAttribute("10393")]
        Item10393,
        
        [System.Xml.Serialization.XmlEnumAttribute("10398")]
        Item10398,
        
        [System.Xml.Serialization.XmlEnumAttribute("10399")]
        Item10399,
        
        [System.Xml.Serialization.XmlEnumAttribute("10400")]
        Item10400,
        
        [System.Xml.Serialization.XmlEnumAttribute("10401")]
        Item10401,
        
        [System.Xml.Serialization.XmlEnumAttribute("10402")]
        Item10402,
        
        [System.Xml.Serialization.XmlEnumAttribute("10404")]
        Item10404,
        
        [System.Xml.Serialization.XmlEnumAttribute("14507")]
        Item14507,
        
        [System.Xml.Serialization.XmlEnumAttribute("14508")]
        Item14508,
        
        [System.Xml.Serialization.XmlEnumAttribute("14509")]
        Item14509,
        
        [System.Xml.Serialization.XmlEnumAttribute("14510")]
        Item14510,
        
        [System.Xml.Serialization.XmlEnumAttribute("14511")]
        Item14511,
        
        [System.Xml.Serialization.XmlEnumAttribute("14512")]
        Item14512,
        
        [System.Xml.Serialization.XmlEnumAttribute("14513")]
        Item14513,
        
        [System.Xml.Serialization.XmlEnumAttribute("14514")]
        Item14514,
        
        [System.Xml.Serialization.XmlEnumAttribute("1308")]
        Item1308,
        
        [System.Xml.Serialization.XmlEnumAttribute("1309")]
        Item1309,
        
        [System.Xml.Serialization.XmlEnumAttribute("1310")]
        Item1310,
        
        [System.Xml.Serialization.XmlEnumAttribute("1311")]
        Item1311,
        
        [System.Xml.Serialization.XmlEnumAttribute("1312")]
        Item1312,
        
        [System.Xml.Serialization.XmlEnumAttribute("1313")]
        Item1313,
        
        [System.Xml.Serialization.XmlEnumAttribute("1314")]
        Item1314,
        
        [System.Xml.Serialization.XmlEnumAttribute("1315")]
        Item1315,
        
        [System.Xml.Serialization.XmlEnumAttribute("1316")]
        Item1316,
        
        [System.Xml.Serialization.XmlEnumAttribute("1317")]
        Item1317,
        
        [System.Xml.Serialization.XmlEnumAttribute("1319")]
        Item1319,
        
        [System.Xml.Serialization.XmlEnumAttribute("1320")]
        Item1320,
        
        [System.Xml.Serialization.XmlEnumAttribute("1321")]
        Item1321,
        
        [System.Xml.Serialization.XmlEnumAttribute("1324")]
        Item1324,
        
        [System.Xml.Serialization.XmlEnumAttribute("1325")]
        Item1325,
        
        [System.Xml.Serialization.XmlEnumAttribute("1326")]
        Item1326,
        
        [System.Xml.Serialization.XmlEnumAttribute("1327")]
        Item1327,
        
        [System.Xml.Serialization.XmlEnumAttribute("1328")]
        Item1328,
        
        [System.Xml.Serialization.XmlEnumAttribute("1329")]
        Item1329,
        
        [System.Xml.Serialization.XmlEnumAttribute("1330")]
        Item1330,
        
        [System.Xml.Serialization.XmlEnumAttribute("1331")]
        Item1331,
        
        [System.Xml.Serialization.XmlEnumAttribute("1332")]
        Item1332,
        
        [System.Xml.Serialization.XmlEnumAttribute("4063")]
        Item4063,
        
        [System.Xml.Serialization.XmlEnumAttribute("4066")]
        Item4066,
        
        [System.Xml.Serialization.XmlEnumAttribute("1318")]
        Item1318,
        
        [System.Xml.Serialization.XmlEnumAttribute("1333")]
        Item1333,
        
        [System.Xml.Serialization.XmlEnumAttribute("1334")]
        Item1334,
        
        [System.Xml.Serialization.XmlEnumAttribute("1335")]
        Item1335,
        
        [System.Xml.Serialization.XmlEnumAttribute("1336")]
        Item1336,
        
        [System.Xml.Serialization.XmlEnumAttribute("1337")]
        Item1337,
        
        [System.Xml.Serialization.XmlEnumAttribute("1339")]
        Item1339,
        
        [System.Xml.Serialization.XmlEnumAttribute("1340")]
        Item1340,
        
        [System.Xml.Serialization.XmlEnumAttribute("1341")]
        Item1341,
        
        [System.Xml.Serialization.XmlEnumAttribute("1342")]
        Item1342,
        
        [System.Xml.Serialization.XmlEnumAttribute("1343")]
        Item1343,
        
        [System.Xml.Serialization.XmlEnumAttribute("1345")]
        Item1345,
        
        [System.Xml.Serialization.XmlEnumAttribute("1346")]
        Item1346,
        
        [System.Xml.Serialization.XmlEnumAttribute("1349")]
        Item1349,
        
        [System.Xml.Serialization.XmlEnumAttribute("1350")]
        Item1350,
        
        [System.Xml.Serialization.XmlEnumAttribute("1351")]
        Item1351,
        
        [System.Xml.Serialization.XmlEnumAttribute("1352")]
        Item1352,
        
        [System.Xml.Serialization.XmlEnumAttribute("1353")]
        Item1353,
        
        [System.Xml.Serialization.XmlEnumAttribute("1354")]
        Item1354,
        
        [System.Xml.Serialization.XmlEnumAttribute("1355")]
        Item1355,
        
        [System.Xml.Serialization.XmlEnumAttribute("1356")]
        Item1356,
        
        [System.Xml.Serialization.XmlEnumAttribute("1357")]
        Item1357,
        
        [System.Xml.Serialization.XmlEnumAttribute("4064")]
        Item4064,
        
        [System.Xml.Serialization.XmlEnumAttribute("4067")]
        Item4067,
        
        [System.Xml.Serialization.XmlEnumAttribute("1338")]
        Item1338,
        
        [System.Xml.Serialization.XmlEnumAttribute("1344")]
        Item1344,
        
        [System.Xml.Serialization.XmlEnumAttribute("1372")]
        Item1372,
        
        [System.Xml.Serialization.XmlEnumAttribute("1373")]
        Item1373,
        
        [System.Xml.Serialization.XmlEnumAttribute("1374")]
        Item1374,
        
        [System.Xml.Serialization.XmlEnumAttribute("1375")]
        Item1375,
        
        [System.Xml.Serialization.XmlEnumAttribute("1376")]
        Item1376,
        
        [System.Xml.Serialization.XmlEnumAttribute("1377")]
        Item1377,
        
        [System.Xml.Serialization.XmlEnumAttribute("1378")]
        Item1378,
        
        [System.Xml.Serialization.XmlEnumAttribute("1379")]
        Item1379,
        
        [System.Xml.Serialization.XmlEnumAttribute("1380")]
        Item1380,
        
        [System.Xml.Serialization.XmlEnumAttribute("1381")]
        Item1381,
        
        [System.Xml.Serialization.XmlEnumAttribute("1383")]
        Item1383,
        
        [System.Xml.Serialization.XmlEnumAttribute("1384")]
        Item1384,
        
        [System.Xml.Serialization.XmlEnumAttribute("1385")]
        Item1385,
        
        [System.Xml.Serialization.XmlEnumAttribute("1382")]
        Item1382,
        
        [System.Xml.Serialization.XmlEnumAttribute("1386")]
        Item1386,
        
        [System.Xml.Serialization.XmlEnumAttribute("1387")]
        Item1387,
        
        [System.Xml.Serialization.XmlEnumAttribute("1388")]
        Item1388,
        
        [System.Xml.Serialization.XmlEnumAttribute("1389")]
        Item1389,
        
        [System.Xml.Serialization.XmlEnumAttribute("1390")]
        Item1390,
        
        [System.Xml.Serialization.XmlEnumAttribute("1391")]
        Item1391,
        
        [System.Xml.Serialization.XmlEnumAttribute("1392")]
        Item1392,
        
        [System.Xml.Serialization.XmlEnumAttribute("1393")]
        Item1393,
        
        [System.Xml.Serialization.XmlEnumAttribute("1394")]
        Item1394,
        
        [System.Xml.Serialization.XmlEnumAttribute("1395")]
        Item1395,
        
        [System.Xml.Serialization.XmlEnumAttribute("1396")]
        Item1396,
        
        [System.Xml.Serialization.XmlEnumAttribute("1397")]
        Item1397,
        
        [System.Xml.Serialization.XmlEnumAttribute("1398")]
        Item1398,
        
        [System.Xml.Serialization.XmlEnumAttribute("1399")]
        Item1399,
        
        [System.Xml.Serialization.XmlEnumAttribute("1521")]
        Item1521,
        
        [System.Xml.Serialization.XmlEnumAttribute("1522")]
        Item1522,
        
        [System.Xml.Serialization.XmlEnumAttribute("1523")]
        Item1523,
        
        [System.Xml.Serialization.XmlEnumAttribute("1524")]
        Item1524,
        
        [System.Xml.Serialization.XmlEnumAttribute("1525")]
        Item1525,
        
        [System.Xml.Serialization.XmlEnumAttribute("1526")]
        Item1526,
        
        [System.Xml.Serialization.XmlEnumAttribute("1527")]
        Item1527,
        
        [System.Xml.Serialization.XmlEnumAttribute("1529")]
        Item1529,
        
        [System.Xml.Serialization.XmlEnumAttribute("1530")]
        Item1530,
        
        [System.Xml.Serialization.XmlEnumAttribute("1531")]
        Item1531,
        
        [System.Xml.Serialization.XmlEnumAttribute("1532")]
        Item1532,
        
        [System.Xml.Serialization.XmlEnumAttribute("1533")]
        Item1533,
        
        [System.Xml.Serialization.XmlEnumAttribute("1535")]
        Item1535,
        
        [System.Xml.Serialization.XmlEnumAttribute("1536")]
        Item1536,
        
        [System.Xml.Serialization.XmlEnumAttribute("1537")]
        Item1537,
        
        [System.Xml.Serialization.XmlEnumAttribute("1538")]
        Item1538,
        
        [System.Xml.Serialization.XmlEnumAttribute("1539")]
        Item1539,
        
        [System.Xml.Serialization.XmlEnumAttribute("1540")]
        Item1540,
        
        [System.Xml.Serialization.XmlEnumAttribute("1541")]
        Item1541,
        
        [System.Xml.Serialization.XmlEnumAttribute("1542")]
        Item1542,
        
        [System.Xml.Serialization.XmlEnumAttribute("1543")]
        Item1543,
        
        [System.Xml.Serialization.XmlEnumAttribute("1545")]
        Item1545,
        
        [System.Xml.Serialization.XmlEnumAttribute("1546")]
        Item1546,
        
        [System.Xml.Serialization.XmlEnumAttribute("1547")]
        Item1547,
        
        [System.Xml.Serialization.XmlEnumAttribute("1548")]
        Item1548,
        
        [System.Xml.Serialization.XmlEnumAttribute("1549")]
        Item1549,
        
        [System.Xml.Serialization.XmlEnumAttribute("1550")]
        Item1550,
        
        [System.Xml.Serialization.XmlEnumAttribute("1551")]
        Item1551,
        
        [System.Xml.Serialization.XmlEnumAttribute("1553")]
        Item1553,
        
        [System.Xml.Serialization.XmlEnumAttribute("1544")]
        Item1544,
        
        [System.Xml.Serialization.XmlEnumAttribute("1733")]
        Item1733,
        
        [System.Xml.Serialization.XmlEnumAttribute("1528")]
        Item1528,
        
        [System.Xml.Serialization.XmlEnumAttribute("1534")]
        Item1534,
        
        [System.Xml.Serialization.XmlEnumAttribute("1552")]
        Item1552,
        
        [System.Xml.Serialization.XmlEnumAttribute("1562")]
        Item1562,
        
        [System.Xml.Serialization.XmlEnumAttribute("1563")]
        Item1563,
        
        [System.Xml.Serialization.XmlEnumAttribute("1564")]
        Item1564,
        
        [System.Xml.Serialization.XmlEnumAttribute("1565")]
        Item1565,
        
        [System.Xml.Serialization.XmlEnumAttribute("1566")]
        Item1566,
        
        [System.Xml.Serialization.XmlEnumAttribute("1567")]
        Item1567,
        
        [System.Xml.Serialization.XmlEnumAttribute("1568")]
        Item1568,
        
        [System.Xml.Serialization.XmlEnumAttribute("1569")]
        Item1569,
        
        [System.Xml.Serialization.XmlEnumAttribute("1571")]
        Item1571,
        
        [System.Xml.Serialization.XmlEnumAttribute("1572")]
        Item1572,
        
        [System.Xml.Serialization.XmlEnumAttribute("1573")]
        Item1573,
        
        [System.Xml.Serialization.XmlEnumAttribute("1574")]
        Item1574,
        
        [System.Xml.Serialization.XmlEnumAttribute("1575")]
        Item1575,
        
        [System.Xml.Serialization.XmlEnumAttribute("1576")]
        Item1576,
        
        [System.Xml.Serialization.XmlEnumAttribute("1577")]
        Item1577,
        
        [System.Xml.Serialization.XmlEnumAttribute("1578")]
        Item1578,
        
        [System.Xml.Serialization.XmlEnumAttribute("1579")]
        Item1579,
        
        [System.Xml.Serialization.XmlEnumAttribute("1582")]
        Item1582,
        
        [System.Xml.Serialization.XmlEnumAttribute("1583")]
        Item1583,
        
        [System.Xml.Serialization.XmlEnumAttribute("1584")]
        Item1584,
        
        [System.Xml.Serialization.XmlEnumAttribute("1585")]
        Item1585,
        
        [System.Xml.Serialization.XmlEnumAttribute("1586")]
        Item1586,
        
        [System.Xml.Serialization.XmlEnumAttribute("1587")]
        Item1587,
        
        [System.Xml.Serialization.XmlEnumAttribute("1588")]
        Item1588,
        
        [System.Xml.Serialization.XmlEnumAttribute("1589")]
        Item1589,
        
        [System.Xml.Serialization.XmlEnumAttribute("1591")]
        Item1591,
        
        [System.Xml.Serialization.XmlEnumAttribute("1592")]
        Item1592,
        
        [System.Xml.Serialization.XmlEnumAttribute("1593")]
        Item1593,
        
        [System.Xml.Serialization.XmlEnumAttribute("1594")]
        Item1594,
        
        [System.Xml.Serialization.XmlEnumAttribute("10091")]
        Item10091,
        
        [System.Xml.Serialization.XmlEnumAttribute("10420")]
        Item10420,
        
        [System.Xml.Serialization.XmlEnumAttribute("1570")]
        Item1570,
        
        [System.Xml.Serialization.XmlEnumAttribute("1590")]
        Item1590,
        
        [System.Xml.Serialization.XmlEnumAttribute("1734")]
        Item1734,
        
        [System.Xml.Serialization.XmlEnumAttribute("1764")]
        Item1764,
        
        [System.Xml.Serialization.XmlEnumAttribute("1765")]
        Item1765,
        
        [System.Xml.Serialization.XmlEnumAttribute("1766")]
        Item1766,
        
        [System.Xml.Serialization.XmlEnumAttribute("1767")]
        Item1767,
        
        [System.Xml.Serialization.XmlEnumAttribute("1814")]
        Item1814,
        
        [System.Xml.Serialization.XmlEnumAttribute("1815")]
        Item1815,
        
        [System.Xml.Serialization.XmlEnumAttribute("1816")]
        Item1816,
        
        [System.Xml.Serialization.XmlEnumAttribute("1817")]
        Item1817,
        
        [System.Xml.Serialization.XmlEnumAttribute("1792")]
        Item1792,
        
        [System.Xml.Serialization.XmlEnumAttribute("1793")]
        Item1793,
        
        [System.Xml.Serialization.XmlEnumAttribute("1795")]
        Item1795,
        
        [System.Xml.Serialization.XmlEnumAttribute("1796")]
        Item1796,
        
        [System.Xml.Serialization.XmlEnumAttribute("1797")]
        Item1797,
        
        [System.Xml.Serialization.XmlEnumAttribute("1798")]
        Item1798,
        
        [System.Xml.Serialization.XmlEnumAttribute("1794")]
        Item1794,
        
        [System.Xml.Serialization.XmlEnumAttribute("1807")]
        Item1807,
        
        [System.Xml.Serialization.XmlEnumAttribute("1808")]
        Item1808,
        
        [System.Xml.Serialization.XmlEnumAttribute("1809")]
        Item1809,
        
        [System.Xml.Serialization.XmlEnumAttribute("1810")]
        Item1810,
        
        [System.Xml.Serialization.XmlEnumAttribute("1811")]
        Item1811,
        
        [System.Xml.Serialization.XmlEnumAttribute("1813")]
        Item1813,
        
        [System.Xml.Serialization.XmlEnumAttribute("1812")]
        Item1812,
        
        [System.Xml.Serialization.XmlEnumAttribute("1963")]
        Item1963,
        
        [System.Xml.Serialization.XmlEnumAttribute("1964")]
        Item1964,
        
        [System.Xml.Serialization.XmlEnumAttribute("1965")]
        Item1965,
        
        [System.Xml.Serialization.XmlEnumAttribute("1966")]
        Item1966,
        
        [System.Xml.Serialization.XmlEnumAttribute("1967")]
        Item1967,
        
        [System.Xml.Serialization.XmlEnumAttribute("1968")]
        Item1968,
        
        [System.Xml.Serialization.XmlEnumAttribute("1969")]
        Item1969,
        
        [System.Xml.Serialization.XmlEnumAttribute("1970")]
        Item1970,
        
        [System.Xml.Serialization.XmlEnumAttribute("1971")]
        Item1971,
        
        [System.Xml.Serialization.XmlEnumAttribute("1972")]
        Item1972,
        
        [System.Xml.Serialization.XmlEnumAttribute("1973")]
        Item1973,
        
        [System.Xml.Serialization.XmlEnumAttribute("1974")]
        Item1974,
        
        [System.Xml.Serialization.XmlEnumAttribute("1976")]
        Item1976,
        
        [System.Xml.Serialization.XmlEnumAttribute("1977")]
        Item1977,
        
        [System.Xml.Serialization.XmlEnumAttribute("1978")]
        Item1978,
        
        [System.Xml.Serialization.XmlEnumAttribute("1979")]
        Item1979,
        
        [System.Xml.Serialization.XmlEnumAttribute("1980")]
        Item1980,
        
        [System.Xml.Serialization.XmlEnumAttribute("1981")]
        Item1981,
        
        [System.Xml.Serialization.XmlEnumAttribute("1982")]
        Item1982,
        
        [System.Xml.Serialization.XmlEnumAttribute("1983")]
        Item1983,
        
        [System.Xml.Serialization.XmlEnumAttribute("1984")]
        Item1984,
        
        [System.Xml.Serialization.XmlEnumAttribute("1985")]
        Item1985,
        
        [System.Xml.Serialization.XmlEnumAttribute("1986")]
        Item1986,
        
        [System.Xml.Serialization.XmlEnumAttribute("1987")]
        Item1987,
        
        [System.Xml.Serialization.XmlEnumAttribute("1988")]
        Item1988,
        
        [System.Xml.Serialization.XmlEnumAttribute("1975")]
        Item1975,
        
        [System.Xml.Serialization.XmlEnumAttribute("1989")]
        Item1989,
        
        [System.Xml.Serialization.XmlEnumAttribute("1990")]
        Item1990,
        
        [System.Xml.Serialization.XmlEnumAttribute("1991")]
        Item1991,
        
        [System.Xml.Serialization.XmlEnumAttribute("1992")]
        Item1992,
        
        [System.Xml.Serialization.XmlEnumAttribute("1994")]
        Item1994,
        
        [System.Xml.Serialization.XmlEnumAttribute("1995")]
        Item1995,
        
        [System.Xml.Serialization.XmlEnumAttribute("1996")]
        Item1996,
        
        [System.Xml.Serialization.XmlEnumAttribute("1997")]
        Item1997,
        
        [System.Xml.Serialization.XmlEnumAttribute("1998")]
        Item1998,
        
        [System.Xml.Serialization.XmlEnumAttribute("1999")]
        Item1999,
        
        [System.Xml.Serialization.XmlEnumAttribute("2000")]
        Item2000,
        
        [System.Xml.Serialization.XmlEnumAttribute("2001")]
        Item2001,
        
        [System.Xml.Serialization.XmlEnumAttribute("2002")]
        Item2002,
        
        [System.Xml.Serialization.XmlEnumAttribute("2003")]
        Item2003,
        
        [System.Xml.Serialization.XmlEnumAttribute("2004")]
        Item2004,
        
        [System.Xml.Serialization.XmlEnumAttribute("2005")]
        Item2005,
        
        [System.Xml.Serialization.XmlEnumAttribute("2006")]
        Item2006,
        
        [System.Xml.Serialization.XmlEnumAttribute("2007")]
        Item2007,
        
        [System.Xml.Serialization.XmlEnumAttribute("2008")]
        Item2008,
        
        [System.Xml.Serialization.XmlEnumAttribute("2009")]
        Item2009,
        
        [System.Xml.Serialization.XmlEnumAttribute("2010")]
        Item2010,
        
        [System.Xml.Serialization.XmlEnumAttribute("2012")]
        Item2012,
        
        [System.Xml.Serialization.XmlEnumAttribute("2013")]
        Item2013,
        
        [System.Xml.Serialization.XmlEnumAttribute("2014")]
        Item2014,
        
        [System.Xml.Serialization.XmlEnumAttribute("1993")]
        Item1993,
        
        [System.Xml.Serialization.XmlEnumAttribute("2011")]
        Item2011,
        
        [System.Xml.Serialization.XmlEnumAttribute("2022")]
        Item2022,
        
        [System.Xml.Serialization.XmlEnumAttribute("2024")]
        Item2024,
        
        [System.Xml.Serialization.XmlEnumAttribute("2025")]
        Item2025,
        
        [System.Xml.Serialization.XmlEnumAttribute("2026")]
        Item2026,
        
        [System.Xml.Serialization.XmlEnumAttribute("2027")]
        Item2027,
        
        [System.Xml.Serialization.XmlEnumAttribute("2028")]
        Item2028,
        
        [System.Xml.Serialization.XmlEnumAttribute("2029")]
        Item2029,
        
        [System.Xml.Serialization.XmlEnumAttribute("2031")]
        Item2031,
        
        [System.Xml.Serialization.XmlEnumAttribute("2032")]
        Item2032,
        
        [System.Xml.Serialization.XmlEnumAttribute("2033")]
        Item2033,
        
        [System.Xml.Serialization.XmlEnumAttribute("2035")]
        Item2035,
        
        [System.Xml.Serialization.XmlEnumAttribute("2034")]
        Item2034,
        
        [System.Xml.Serialization.XmlEnumAttribute("1098")]
        Item1098,
        
        [System.Xml.Serialization.XmlEnumAttribute("1099")]
        Item1099,
        
        [System.Xml.Serialization.XmlEnumAttribute("1100")]
        Item1100,
        
        [System.Xml.Serialization.XmlEnumAttribute("1101")]
        Item1101,
        
        [System.Xml.Serialization.XmlEnumAttribute("1102")]
        Item1102,
        
        [System.Xml.Serialization.XmlEnumAttribute("1103")]
        Item1103,
        
        [System.Xml.Serialization.XmlEnumAttribute("1104")]
        Item1104,
        
        [System.Xml.Serialization.XmlEnumAttribute("1105")]
        Item1105,
        
        [System.Xml.Serialization.XmlEnumAttribute("1106")]
        Item1106,
        
        [System.Xml.Serialization.XmlEnumAttribute("1107")]
        Item1107,
        
        [System.Xml.Serialization.XmlEnumAttribute("1108")]
        Item1108,
        
        [System.Xml.Serialization.XmlEnumAttribute("9721")]
        Item9721,
        
        [System.Xml.Serialization.XmlEnumAttribute("9725")]
        Item9725,
        
        [System.Xml.Serialization.XmlEnumAttribute("9729")]
        Item9729,
        
        [System.Xml.Serialization.XmlEnumAttribute("9733")]
        Item9733,
        
        [System.Xml.Serialization.XmlEnumAttribute("12131")]
        Item12131,
        
        [System.Xml.Serialization.XmlEnumAttribute("12132")]
        Item12132,
        
        [System.Xml.Serialization.XmlEnumAttribute("12133")]
        Item12133,
        
        [System.Xml.Serialization.XmlEnumAttribute("12134")]
        Item12134,
        
        [System.Xml.Serialization.XmlEnumAttribute("12135")]
        Item12135,
        
        [System.Xml.Serialization.XmlEnumAttribute("9745")]
        Item9745,
        
        [System.Xml.Serialization.XmlEnumAttribute("9746")]
        Item9746,
        
        [System.Xml.Serialization.XmlEnumAttribute("9742")]
        Item9742,
        
        [System.Xml.Serialization.XmlEnumAttribute("9747")]
        Item9747,
        
        [System.Xml.Serialization.XmlEnumAttribute("9750")]
        Item9750,
        
        [System.Xml.Serialization.XmlEnumAttribute("9751")]
        Item9751,
        
        [System.Xml.Serialization.XmlEnumAttribute("9752")]
        Item9752,
        
        [System.Xml.Serialization.XmlEnumAttribute("9755")]
        Item9755,
        
        [System.Xml.Serialization.XmlEnumAttribute("9756")]
        Item9756,
        
        [System.Xml.Serialization.XmlEnumAttribute("9757")]
        Item9757,
        
        [System.Xml.Serialization.XmlEnumAttribute("9760")]
        Item9760,
        
        [System.Xml.Serialization.XmlEnumAttribute("9761")]
        Item9761,
        
        [System.Xml.Serialization.XmlEnumAttribute("9771")]
        Item9771,
        
        [System.Xml.Serialization.XmlEnumAttribute("9772")]
        Item9772,
        
        [System.Xml.Serialization.XmlEnumAttribute("9773")]
        Item9773,
        
        [System.Xml.Serialization.XmlEnumAttribute("9774")]
        Item9774,
        
        [System.Xml.Serialization.XmlEnumAttribute("14960")]
        Item14960,
        
        [System.Xml.Serialization.XmlEnumAttribute("9770")]
        Item9770,
        
        [System.Xml.Serialization.XmlEnumAttribute("9778")]
        Item9778,
        
        [System.Xml.Serialization.XmlEnumAttribute("9779")]
        Item9779,
        
        [System.Xml.Serialization.XmlEnumAttribute("9780")]
        Item9780,
        
        [System.Xml.Serialization.XmlEnumAttribute("9781")]
        Item9781,
        
        [System.Xml.Serialization.XmlEnumAttribute("9782")]
        Item9782,
        
        [System.Xml.Serialization.XmlEnumAttribute("14961")]
        Item14961,
        
        [System.Xml.Serialization.XmlEnumAttribute("9786")]
        Item9786,
        
        [System.Xml.Serialization.XmlEnumAttribute("9787")]
        Item9787,
        
        [System.Xml.Serialization.XmlEnumAttribute("9788")]
        Item9788,
        
        [System.Xml.Serialization.XmlEnumAttribute("9789")]
        Item9789,
        
        [System.Xml.Serialization.XmlEnumAttribute("9790")]
        Item9790,
        
        [System.Xml.Serialization.XmlEnumAttribute("14962")]
        Item14962,
        
        [System.Xml.Serialization.XmlEnumAttribute("9794")]
        Item9794,
        
        [System.Xml.Serialization.XmlEnumAttribute("9796")]
        Item9796,
        
        [System.Xml.Serialization.XmlEnumAttribute("9797")]
        Item9797,
        
        [System.Xml.Serialization.XmlEnumAttribute("9798")]
        Item9798,
        
        [System.Xml.Serialization.XmlEnumAttribute("14963")]
        Item14963,
        
        [System.Xml.Serialization.XmlEnumAttribute("9795")]
        Item9795,
        
        [System.Xml.Serialization.XmlEnumAttribute("14502")]
        Item14502,
        
        [System.Xml.Serialization.XmlEnumAttribute("14503")]
        Item14503,
        
        [System.Xml.Serialization.XmlEnumAttribute("14504")]
        Item14504,
        
        [System.Xml.Serialization.XmlEnumAttribute("14505")]
        Item14505,
        
        [System.Xml.Serialization.XmlEnumAttribute("1748")]
        Item1748,
        
        [System.Xml.Serialization.XmlEnumAttribute("1784")]
        Item1784,
        
        [System.Xml.Serialization.XmlEnumAttribute("1827")]
        Item1827,
        
        [System.Xml.Serialization.XmlEnumAttribute("1844")]
        Item1844,
        
        [System.Xml.Serialization.XmlEnumAttribute("1877")]
        Item1877,
        
        [System.Xml.Serialization.XmlEnumAttribute("1894")]
        Item1894,
        
        [System.Xml.Serialization.XmlEnumAttribute("1903")]
        Item1903,
        
        [System.Xml.Serialization.XmlEnumAttribute("1912")]
        Item1912,
        
        [System.Xml.Serialization.XmlEnumAttribute("1921")]
        Item1921,
        
        [System.Xml.Serialization.XmlEnumAttribute("1749")]
        Item1749,
        
        [System.Xml.Serialization.XmlEnumAttribute("1785")]
        Item1785,
        
        [System.Xml.Serialization.XmlEnumAttribute("1828")]
        Item1828,
        
        [System.Xml.Serialization.XmlEnumAttribute("1845")]
        Item1845,
        
        [System.Xml.Serialization.XmlEnumAttribute("1878")]
        Item1878,
        
        [System.Xml.Serialization.XmlEnumAttribute("1895")]
        Item1895,
        
        [System.Xml.Serialization.XmlEnumAttribute("1904")]
        Item1904,
        
        [System.Xml.Serialization.XmlEnumAttribute("1913")]
        Item1913,
        
        [System.Xml.Serialization.XmlEnumAttribute("1922")]
        Item1922,
        
        [System.Xml.Serialization.XmlEnumAttribute("1750")]
        Item1750,
        
        [System.Xml.Serialization.XmlEnumAttribute("1786")]
        Item1786,
        
        [System.Xml.Serialization.XmlEnumAttribute("1829")]
        Item1829,
        
        [System.Xml.Serialization.XmlEnumAttribute("1846")]
        Item1846,
        
        [System.Xml.Serialization.XmlEnumAttribute("1879")]
        Item1879,
        
        [System.Xml.Serialization.XmlEnumAttribute("1896")]
        Item1896,
        
        [System.Xml.Serialization.XmlEnumAttribute("1905")]
        Item1905,
        
        [System.Xml.Serialization.XmlEnumAttribute("1914")]
        Item1914,
        
        [System.Xml.Serialization.XmlEnumAttribute("1923")]
        Item1923,
        
        [System.Xml.Serialization.XmlEnumAttribute("1751")]
        Item1751,
        
        [System.Xml.Serialization.XmlEnumAttribute("1787")]
        Item1787,
        
        [System.Xml.Serialization.XmlEnumAttribute("1847")]
        Item1847,
        
        [System.Xml.Serialization.XmlEnumAttribute("1880")]
        Item1880,
        
        [System.Xml.Serialization.XmlEnumAttribute("1897")]
        Item1897,
        
        [System.Xml.Serialization.XmlEnumAttribute("1906")]
        Item1906,
        
        [System.Xml.Serialization.XmlEnumAttribute("1915")]
        Item1915,
        
        [System.Xml.Serialization.XmlEnumAttribute("1924")]
        Item1924,
        
        [System.Xml.Serialization.XmlEnumAttribute("1830")]
        Item1830,
        
        [System.Xml.Serialization.XmlEnumAttribute("1831")]
        Item1831,
        
        [System.Xml.Serialization.XmlEnumAttribute("1848")]
        Item1848,
        
        [System.Xml.Serialization.XmlEnumAttribute("1881")]
        Item1881,
        
        [System.Xml.Serialization.XmlEnumAttribute("1898")]
        Item1898,
        
        [System.Xml.Serialization.XmlEnumAttribute("1907")]
        Item1907,
        
        [System.Xml.Serialization.XmlEnumAttribute("1788")]
        Item1788,
        
        [System.Xml.Serialization.XmlEnumAttribute("1916")]
        Item1916,
        
        [System.Xml.Serialization.XmlEnumAttribute("1925")]
        Item1925,
        
        [System.Xml.Serialization.XmlEnumAttribute("1752")]
        Item1752,
        
        [System.Xml.Serialization.XmlEnumAttribute("1753")]
        Item1753,
        
        [System.Xml.Serialization.XmlEnumAttribute("1789")]
        Item1789,
        
        [System.Xml.Serialization.XmlEnumAttribute("1832")]
        Item1832,
        
        [System.Xml.Serialization.XmlEnumAttribute("1849")]
        Item1849,
        
        [System.Xml.Serialization.XmlEnumAttribute("1882")]
        Item1882,
        
        [System.Xml.Serialization.XmlEnumAttribute("1899")]
        Item1899,
        
        [System.Xml.Serialization.XmlEnumAttribute("1917")]
        Item1917,
        
        [System.Xml.Serialization.XmlEnumAttribute("1908")]
        Item1908,
        
        [System.Xml.Serialization.XmlEnumAttribute("1926")]
        Item1926,
        
        [System.Xml.Serialization.XmlEnumAttribute("1754")]
        Item1754,
        
        [System.Xml.Serialization.XmlEnumAttribute("1790")]
        Item1790,
        
        [System.Xml.Serialization.XmlEnumAttribute("1833")]
        Item1833,
        
        [System.Xml.Serialization.XmlEnumAttribute("1850")]
        Item1850,
        
        [System.Xml.Serialization.XmlEnumAttribute("1883")]
        Item1883,
        
        [System.Xml.Serialization.XmlEnumAttribute("1900")]
        Item1900,
        
        [System.Xml.Serialization.XmlEnumAttribute("1918")]
        Item1918,
        
        [System.Xml.Serialization.XmlEnumAttribute("1927")]
        Item1927,
        
        [System.Xml.Serialization.XmlEnumAttribute("1909")]
        Item1909,
        
        [System.Xml.Serialization.XmlEnumAttribute("1755")]
        Item1755,
        
        [System.Xml.Serialization.XmlEnumAttribute("1791")]
        Item1791,
        
        [System.Xml.Serialization.XmlEnumAttribute("1834")]
        Item1834,
        
        [System.Xml.Serialization.XmlEnumAttribute("1851")]
        Item1851,
        
        [System.Xml.Serialization.XmlEnumAttribute("1884")]
        Item1884,
        
        [System.Xml.Serialization.XmlEnumAttribute("1901")]
        Item1901,
        
        [System.Xml.Serialization.XmlEnumAttribute("1910")]
        Item1910,
        
        [System.Xml.Serialization.XmlEnumAttribute("1919")]
        Item1919,
        
        [System.Xml.Serialization.XmlEnumAttribute("1928")]
        Item1928,
        
        [System.Xml.Serialization.XmlEnumAttribute("1929")]
        Item1929,
        
        [System.Xml.Serialization.XmlEnumAttribute("1930")]
        Item1930,
        
        [System.Xml.Serialization.XmlEnumAttribute("1931")]
        Item1931,
        
        [System.Xml.Serialization.XmlEnumAttribute("1932")]
        Item1932,
        
        [System.Xml.Serialization.XmlEnumAttribute("1933")]
        Item1933,
        
        [System.Xml.Serialization.XmlEnumAttribute("1934")]
        Item1934,
        
        [System.Xml.Serialization.XmlEnumAttribute("1935")]
        Item1935,
        
        [System.Xml.Serialization.XmlEnumAttribute("1936")]
        Item1936,
        
        [System.Xml.Serialization.XmlEnumAttribute("2037")]
        Item2037,
        
        [System.Xml.Serialization.XmlEnumAttribute("2038")]
        Item2038,
        
        [System.Xml.Serialization.XmlEnumAttribute("2039")]
        Item2039,
        
        [System.Xml.Serialization.XmlEnumAttribute("2040")]
        Item2040,
        
        [System.Xml.Serialization.XmlEnumAttribute("2041")]
        Item2041,
        
        [System.Xml.Serialization.XmlEnumAttribute("2042")]
        Item2042,
        
        [System.Xml.Serialization.XmlEnumAttribute("2043")]
        Item2043,
        
        [System.Xml.Serialization.XmlEnumAttribute("2044")]
        Item2044,
        
        [System.Xml.Serialization.XmlEnumAttribute("14065")]
        Item14065,
        
        [System.Xml.Serialization.XmlEnumAttribute("2045")]
        Item2045,
        
        [System.Xml.Serialization.XmlEnumAttribute("2046")]
        Item2046,
        
        [System.Xml.Serialization.XmlEnumAttribute("2047")]
        Item2047,
        
        [System.Xml.Serialization.XmlEnumAttribute("2048")]
        Item2048,
        
        [System.Xml.Serialization.XmlEnumAttribute("2049")]
        Item2049,
        
        [System.Xml.Serialization.XmlEnumAttribute("2050")]
        Item2050,
        
        [System.Xml.Serialization.XmlEnumAttribute("2051")]
        Item2051,
        
        [System.Xml.Serialization.XmlEnumAttribute("2052")]
        Item2052,
        
        [System.Xml.Serialization.XmlEnumAttribute("2053")]
        Item2053,
        
        [System.Xml.Serialization.XmlEnumAttribute("2056")]
        Item2056,
        
        [System.Xml.Serialization.XmlEnumAttribute("2057")]
        Item2057,
        
        [System.Xml.Serialization.XmlEnumAttribute("2058")]
        Item2058,
        
        [System.Xml.Serialization.XmlEnumAttribute("2059")]
        Item2059,
        
        [System.Xml.Serialization.XmlEnumAttribute("2060")]
        Item2060,
        
        [System.Xml.Serialization.XmlEnumAttribute("2061")]
        Item2061,
        
        [System.Xml.Serialization.XmlEnumAttribute("2062")]
        Item2062,
        
        [System.Xml.Serialization.XmlEnumAttribute("2063")]
        Item2063,
        
        [System.Xml.Serialization.XmlEnumAttribute("2065")]
        Item2065,
        
        [System.Xml.Serialization.XmlEnumAttribute("2070")]
        Item2070,
        
        [System.Xml.Serialization.XmlEnumAttribute("2075")]
        Item2075,
        
        [System.Xml.Serialization.XmlEnumAttribute("2080")]
        Item2080,
        
        [System.Xml.Serialization.XmlEnumAttribute("2085")]
        Item2085,
        
        [System.Xml.Serialization.XmlEnumAttribute("2066")]
        Item2066,
        
        [System.Xml.Serialization.XmlEnumAttribute("2071")]
        Item2071,
        
        [System.Xml.Serialization.XmlEnumAttribute("2076")]
        Item2076,
        
        [System.Xml.Serialization.XmlEnumAttribute("2081")]
        Item2081,
        
        [System.Xml.Serialization.XmlEnumAttribute("2086")]
        Item2086,
        
        [System.Xml.Serialization.XmlEnumAttribute("2067")]
        Item2067,
        
        [System.Xml.Serialization.XmlEnumAttribute("2072")]
        Item2072,
        
        [System.Xml.Serialization.XmlEnumAttribute("2077")]
        Item2077,
        
        [System.Xml.Serialization.XmlEnumAttribute("2082")]
        Item2082,
        
        [System.Xml.Serialization.XmlEnumAttribute("2087")]
        Item2087,
        
        [System.Xml.Serialization.XmlEnumAttribute("2068")]
        Item2068,
        
        [System.Xml.Serialization.XmlEnumAttribute("2078")]
        Item2078,
        
        [System.Xml.Serialization.XmlEnumAttribute("2083")]
        Item2083,
        
        [System.Xml.Serialization.XmlEnumAttribute("2088")]
        Item2088,
        
        [System.Xml.Serialization.XmlEnumAttribute("2073")]
        Item2073,
        
        [System.Xml.Serialization.XmlEnumAttribute("2094")]
        Item2094,
        
        [System.Xml.Serialization.XmlEnumAttribute("17887")]
        Item17887,
        
        [System.Xml.Serialization.XmlEnumAttribute("13536")]
        Item13536,
        
        [System.Xml.Serialization.XmlEnumAttribute("13537")]
        Item13537,
        
        [System.Xml.Serialization.XmlEnumAttribute("14560")]
        Item14560,
        
        [System.Xml.Serialization.XmlEnumAttribute("2095")]
        Item2095,
        
        [System.Xml.Serialization.XmlEnumAttribute("2096")]
        Item2096,
        
        [System.Xml.Serialization.XmlEnumAttribute("2097")]
        Item2097,
        
        [System.Xml.Serialization.XmlEnumAttribute("2098")]
        Item2098,
        
        [System.Xml.Serialization.XmlEnumAttribute("2099")]
        Item2099,
        
        [System.Xml.Serialization.XmlEnumAttribute("2100")]
        Item2100,
        
        [System.Xml.Serialization.XmlEnumAttribute("2101")]
        Item2101,
        
        [System.Xml.Serialization.XmlEnumAttribute("471")]
        Item471,
        
        [System.Xml.Serialization.XmlEnumAttribute("473")]
        Item473,
        
        [System.Xml.Serialization.XmlEnumAttribute("477")]
        Item477,
        
        [System.Xml.Serialization.XmlEnumAttribute("479")]
        Item479,
        
        [System.Xml.Serialization.XmlEnumAttribute("481")]
        Item481,
        
        [System.Xml.Serialization.XmlEnumAttribute("475")]
        Item475,
        
        [System.Xml.Serialization.XmlEnumAttribute("483")]
        Item483,
        
        [System.Xml.Serialization.XmlEnumAttribute("485")]
        Item485,
        
        [System.Xml.Serialization.XmlEnumAttribute("487")]
        Item487,
        
        [System.Xml.Serialization.XmlEnumAttribute("491")]
        Item491,
        
        [System.Xml.Serialization.XmlEnumAttribute("493")]
        Item493,
        
        [System.Xml.Serialization.XmlEnumAttribute("495")]
        Item495,
        
        [System.Xml.Serialization.XmlEnumAttribute("489")]
        Item489,
        
        [System.Xml.Serialization.XmlEnumAttribute("10061")]
        Item10061,
        
        [System.Xml.Serialization.XmlEnumAttribute("1078")]
        Item1078,
        
        [System.Xml.Serialization.XmlEnumAttribute("1079")]
        Item1079,
        
        [System.Xml.Serialization.XmlEnumAttribute("1080")]
        Item1080,
        
        [System.Xml.Serialization.XmlEnumAttribute("1081")]
        Item1081,
        
        [System.Xml.Serialization.XmlEnumAttribute("1082")]
        Item1082,
        
        [System.Xml.Serialization.XmlEnumAttribute("1083")]
        Item1083,
        
        [System.Xml.Serialization.XmlEnumAttribute("1084")]
        Item1084,
        
        [System.Xml.Serialization.XmlEnumAttribute("1085")]
        Item1085,
        
        [System.Xml.Serialization.XmlEnumAttribute("1086")]
        Item1086,
        
        [System.Xml.Serialization.XmlEnumAttribute("1088")]
        Item1088,
        
        [System.Xml.Serialization.XmlEnumAttribute("1089")]
        Item1089,
        
        [System.Xml.Serialization.XmlEnumAttribute("1090")]
        Item1090,
        
        [System.Xml.Serialization.XmlEnumAttribute("1091")]
        Item1091,
        
        [System.Xml.Serialization.XmlEnumAttribute("1093")]
        Item1093,
        
        [System.Xml.Serialization.XmlEnumAttribute("1094")]
        Item1094,
        
        [System.Xml.Serialization.XmlEnumAttribute("1110")]
        Item1110,
        
        [System.Xml.Serialization.XmlEnumAttribute("1119")]
        Item1119,
        
        [System.Xml.Serialization.XmlEnumAttribute("1128")]
        Item1128,
        
        [System.Xml.Serialization.XmlEnumAttribute("1137")]
        Item1137,
        
        [System.Xml.Serialization.XmlEnumAttribute("1146")]
        Item1146,
        
        [System.Xml.Serialization.XmlEnumAttribute("1155")]
        Item1155,
        
        [System.Xml.Serialization.XmlEnumAttribute("1164")]
        Item1164,
        
        [System.Xml.Serialization.XmlEnumAttribute("1173")]
        Item1173,
        
        [System.Xml.Serialization.XmlEnumAttribute("1182")]
        Item1182,
        
        [System.Xml.Serialization.XmlEnumAttribute("1191")]
        Item1191,
        
        [System.Xml.Serialization.XmlEnumAttribute("1200")]
        Item1200,
        
        [System.Xml.Serialization.XmlEnumAttribute("1111")]
        Item1111,
        
        [System.Xml.Serialization.XmlEnumAttribute("1120")]
        Item1120,
        
        [System.Xml.Serialization.XmlEnumAttribute("1129")]
        Item1129,
        
        [System.Xml.Serialization.XmlEnumAttribute("1138")]
        Item1138,
        
        [System.Xml.Serialization.XmlEnumAttribute("1147")]
        Item1147,
        
        [System.Xml.Serialization.XmlEnumAttribute("1156")]
        Item1156,
        
        [System.Xml.Serialization.XmlEnumAttribute("1174")]
        Item1174,
        
        [System.Xml.Serialization.XmlEnumAttribute("1183")]
        Item1183,
        
        [System.Xml.Serialization.XmlEnumAttribute("1192")]
        Item1192,
        
        [System.Xml.Serialization.XmlEnumAttribute("1201")]
        Item1201,
        
        [System.Xml.Serialization.XmlEnumAttribute("1165")]
        Item1165,
        
        [System.Xml.Serialization.XmlEnumAttribute("1112")]
        Item1112,
        
        [System.Xml.Serialization.XmlEnumAttribute("1121")]
        Item1121,
        
        [System.Xml.Serialization.XmlEnumAttribute("1130")]
        Item1130,
        
        [System.Xml.Serialization.XmlEnumAttribute("1139")]
        Item1139,
        
        [System.Xml.Serialization.XmlEnumAttribute("1148")]
        Item1148,
        
        [System.Xml.Serialization.XmlEnumAttribute("1157")]
        Item1157,
        
        [System.Xml.Serialization.XmlEnumAttribute("1166")]
        Item1166,
        
        [System.Xml.Serialization.XmlEnumAttribute("1175")]
        Item1175,
        
        [System.Xml.Serialization.XmlEnumAttribute("1184")]
        Item1184,
        
        [System.Xml.Serialization.XmlEnumAttribute("1193")]
        Item1193,
        
        [System.Xml.Serialization.XmlEnumAttribute("1202")]
        Item1202,
        
        [System.Xml.Serialization.XmlEnumAttribute("1113")]
        Item1113,
        
        [System.Xml.Serialization.XmlEnumAttribute("1122")]
        Item1122,
        
        [System.Xml.Serialization.XmlEnumAttribute("1131")]
        Item1131,
        
        [System.Xml.Serialization.XmlEnumAttribute("1140")]
        Item1140,
        
        [System.Xml.Serialization.XmlEnumAttribute("1149")]
        Item1149,
        
        [System.Xml.Serialization.XmlEnumAttribute("1158")]
        Item1158,
        
        [System.Xml.Serialization.XmlEnumAttribute("1167")]
        Item1167,
        
        [System.Xml.Serialization.XmlEnumAttribute("1176")]
        Item1176,
        
        [System.Xml.Serialization.XmlEnumAttribute("1185")]
        Item1185,
        
        [System.Xml.Serialization.XmlEnumAttribute("1194")]
        Item1194,
        
        [System.Xml.Serialization.XmlEnumAttribute("1203")]
        Item1203,
        
        [System.Xml.Serialization.XmlEnumAttribute("1123")]
        Item1123,
        
        [System.Xml.Serialization.XmlEnumAttribute("1141")]
        Item1141,
        
        [System.Xml.Serialization.XmlEnumAttribute("1159")]
        Item1159,
        
        [System.Xml.Serialization.XmlEnumAttribute("1168")]
        Item1168,
        
        [System.Xml.Serialization.XmlEnumAttribute("1177")]
        Item1177,
        
        [System.Xml.Serialization.XmlEnumAttribute("1186")]
        Item1186,
        
        [System.Xml.Serialization.XmlEnumAttribute("1195")]
        Item1195,
        
        [System.Xml.Serialization.XmlEnumAttribute("1204")]
        Item1204,
        
        [System.Xml.Serialization.XmlEnumAttribute("1114")]
        Item1114,
        
        [System.Xml.Serialization.XmlEnumAttribute("1132")]
        Item1132,
        
        [System.Xml.Serialization.XmlEnumAttribute("1150")]
        Item1150,
        
        [System.Xml.Serialization.XmlEnumAttribute("1115")]
        Item1115,
        
        [System.Xml.Serialization.XmlEnumAttribute("1124")]
        Item1124,
        
        [System.Xml.Serialization.XmlEnumAttribute("1133")]
        Item1133,
        
        [System.Xml.Serialization.XmlEnumAttribute("1142")]
        Item1142,
        
        [System.Xml.Serialization.XmlEnumAttribute("1151")]
        Item1151,
        
        [System.Xml.Serialization.XmlEnumAttribute("1160")]
        Item1160,
        
        [System.Xml.Serialization.XmlEnumAttribute("1169")]
        Item1169,
        
        [System.Xml.Serialization.XmlEnumAttribute("1178")]
        Item1178,
        
        [System.Xml.Serialization.XmlEnumAttribute("1187")]
        Item1187,
        
        [System.Xml.Serialization.XmlEnumAttribute("1196")]
        Item1196,
        
        [System.Xml.Serialization.XmlEnumAttribute("1205")]
        Item1205,
        
        [System.Xml.Serialization.XmlEnumAttribute("1116")]
        Item1116,
        
        [System.Xml.Serialization.XmlEnumAttribute("1125")]
        Item1125,
        
        [System.Xml.Serialization.XmlEnumAttribute("1134")]
        Item1134,
        
        [System.Xml.Serialization.XmlEnumAttribute("1143")]
        Item1143,
        
        [System.Xml.Serialization.XmlEnumAttribute("1152")]
        Item1152,
        
        [System.Xml.Serialization.XmlEnumAttribute("1161")]
        Item1161,
        
        [System.Xml.Serialization.XmlEnumAttribute("1170")]
        Item1170,
        
        [System.Xml.Serialization.XmlEnumAttribute("1179")]
        Item1179,
        
        [System.Xml.Serialization.XmlEnumAttribute("1188")]
        Item1188,
        
        [System.Xml.Serialization.XmlEnumAttribute("1197")]
        Item1197,
        
        [System.Xml.Serialization.XmlEnumAttribute("1206")]
        Item1206,
        
        [System.Xml.Serialization.XmlEnumAttribute("1117")]
        Item1117,
        
        [System.Xml.Serialization.XmlEnumAttribute("1126")]
        Item1126,
        
        [System.Xml.Serialization.XmlEnumAttribute("1135")]
        Item1135,
        
        [System.Xml.Serialization.XmlEnumAttribute("1144")]
        Item1144,
        
        [System.Xml.Serialization.XmlEnumAttribute("1153")]
        Item1153,
        
        [System.Xml.Serialization.XmlEnumAttribute("1162")]
        Item1162,
        
        [System.Xml.Serialization.XmlEnumAttribute("1171")]
        Item1171,
        
        [System.Xml.Serialization.XmlEnumAttribute("1180")]
        Item1180,
        
        [System.Xml.Serialization.XmlEnumAttribute("1189")]
        Item1189,
        
        [System.Xml.Serialization.XmlEnumAttribute("1198")]
        Item1198,
        
        [System.Xml.Serialization.XmlEnumAttribute("1207")]
        Item1207,
        
        [System.Xml.Serialization.XmlEnumAttribute("1208")]
        Item1208,
        
        [System.Xml.Serialization.XmlEnumAttribute("14969")]
        Item14969,
        
        [System.Xml.Serialization.XmlEnumAttribute("1209")]
        Item1209,
        
        [System.Xml.Serialization.XmlEnumAttribute("1210")]
        Item1210,
        
        [System.Xml.Serialization.XmlEnumAttribute("14968")]
        Item14968,
        
        [System.Xml.Serialization.XmlEnumAttribute("1211")]
        Item1211,
        
        [System.Xml.Serialization.XmlEnumAttribute("1212")]
        Item1212,
        
        [System.Xml.Serialization.XmlEnumAttribute("1213")]
        Item1213,
        
        [System.Xml.Serialization.XmlEnumAttribute("1214")]
        Item1214,
        
        [System.Xml.Serialization.XmlEnumAttribute("1215")]
        Item1215,
        
        [System.Xml.Serialization.XmlEnumAttribute("1216")]
        Item1216,
        
        [System.Xml.Serialization.XmlEnumAttribute("1217")]
        Item1217,
        
        [System.Xml.Serialization.XmlEnumAttribute("1218")]
        Item1218,
        
        [System.Xml.Serialization.XmlEnumAttribute("1219")]
        Item1219,
        
        [System.Xml.Serialization.XmlEnumAttribute("1220")]
        Item1220,
        
        [System.Xml.Serialization.XmlEnumAttribute("1221")]
        Item1221,
        
        [System.Xml.Serialization.XmlEnumAttribute("14970")]
        Item14970,
        
        [System.Xml.Serialization.XmlEnumAttribute("1222")]
        Item1222,
        
        [System.Xml.Serialization.XmlEnumAttribute("1223")]
        Item1223,
        
        [System.Xml.Serialization.XmlEnumAttribute("14971")]
        Item14971,
        
        [System.Xml.Serialization.XmlEnumAttribute("1224")]
        Item1224,
        
        [System.Xml.Serialization.XmlEnumAttribute("1225")]
        Item1225,
        
        [System.Xml.Serialization.XmlEnumAttribute("1226")]
        Item1226,
        
        [System.Xml.Serialization.XmlEnumAttribute("1227")]
        Item1227,
        
        [System.Xml.Serialization.XmlEnumAttribute("1228")]
        Item1228,
        
        [System.Xml.Serialization.XmlEnumAttribute("1229")]
        Item1229,
        
        [System.Xml.Serialization.XmlEnumAttribute("1250")]
        Item1250,
        
        [System.Xml.Serialization.XmlEnumAttribute("1251")]
        Item1251,
        
        [System.Xml.Serialization.XmlEnumAttribute("1252")]
        Item1252,
        
        [System.Xml.Serialization.XmlEnumAttribute("1253")]
        Item1253,
        
        [System.Xml.Serialization.XmlEnumAttribute("1257")]
        Item1257,
        
        [System.Xml.Serialization.XmlEnumAttribute("1261")]
        Item1261,
        
        [System.Xml.Serialization.XmlEnumAttribute("1262")]
        Item1262,
        
        [System.Xml.Serialization.XmlEnumAttribute("1263")]
        Item1263,
        
        [System.Xml.Serialization.XmlEnumAttribute("1264")]
        Item1264,
        
        [System.Xml.Serialization.XmlEnumAttribute("1265")]
        Item1265,
        
        [System.Xml.Serialization.XmlEnumAttribute("1267")]
        Item1267,
        
        [System.Xml.Serialization.XmlEnumAttribute("1268")]
        Item1268,
        
        [System.Xml.Serialization.XmlEnumAttribute("1269")]
        Item1269,
        
        [System.Xml.Serialization.XmlEnumAttribute("14964")]
        Item14964,
        
        [System.Xml.Serialization.XmlEnumAttribute("14965")]
        Item14965,
        
        [System.Xml.Serialization.XmlEnumAttribute("14040")]
        Item14040,
        
        [System.Xml.Serialization.XmlEnumAttribute("14041")]
        Item14041,
        
        [System.Xml.Serialization.XmlEnumAttribute("17919")]
        Item17919,
        
        [System.Xml.Serialization.XmlEnumAttribute("1270")]
        Item1270,
        
        [System.Xml.Serialization.XmlEnumAttribute("1271")]
        Item1271,
        
        [System.Xml.Serialization.XmlEnumAttribute("1272")]
        Item1272,
        
        [System.Xml.Serialization.XmlEnumAttribute("1273")]
        Item1273,
        
        [System.Xml.Serialization.XmlEnumAttribute("1274")]
        Item1274,
        
        [System.Xml.Serialization.XmlEnumAttribute("17920")]
        Item17920,
        
        [System.Xml.Serialization.XmlEnumAttribute("1279")]
        Item1279,
        
        [System.Xml.Serialization.XmlEnumAttribute("1280")]
        Item1280,
        
        [System.Xml.Serialization.XmlEnumAttribute("1401")]
        Item1401,
        
        [System.Xml.Serialization.XmlEnumAttribute("1409")]
        Item1409,
        
        [System.Xml.Serialization.XmlEnumAttribute("1417")]
        Item1417,
        
        [System.Xml.Serialization.XmlEnumAttribute("1425")]
        Item1425,
        
        [System.Xml.Serialization.XmlEnumAttribute("1433")]
        Item1433,
        
        [System.Xml.Serialization.XmlEnumAttribute("1449")]
        Item1449,
        
        [System.Xml.Serialization.XmlEnumAttribute("1457")]
        Item1457,
        
        [System.Xml.Serialization.XmlEnumAttribute("1465")]
        Item1465,
        
        [System.Xml.Serialization.XmlEnumAttribute("1481")]
        Item1481,
        
        [System.Xml.Serialization.XmlEnumAttribute("1555")]
        Item1555,
        
        [System.Xml.Serialization.XmlEnumAttribute("1604")]
        Item1604,
        
        [System.Xml.Serialization.XmlEnumAttribute("1612")]
        Item1612,
        
        [System.Xml.Serialization.XmlEnumAttribute("1635")]
        Item1635,
        
        [System.Xml.Serialization.XmlEnumAttribute("1643")]
        Item1643,
        
        [System.Xml.Serialization.XmlEnumAttribute("1664")]
        Item1664,
        
        [System.Xml.Serialization.XmlEnumAttribute("1672")]
        Item1672,
        
        [System.Xml.Serialization.XmlEnumAttribute("1685")]
        Item1685,
        
        [System.Xml.Serialization.XmlEnumAttribute("1736")]
        Item1736,
        
        [System.Xml.Serialization.XmlEnumAttribute("1757")]
        Item1757,
        
        [System.Xml.Serialization.XmlEnumAttribute("1769")]
        Item1769,
        
        [System.Xml.Serialization.XmlEnumAttribute("1800")]
        Item1800,
        
        [System.Xml.Serialization.XmlEnumAttribute("1819")]
        Item1819,
        
        [System.Xml.Serialization.XmlEnumAttribute("1853")]
        Item1853,
        
        [System.Xml.Serialization.XmlEnumAttribute("1861")]
        Item1861,
        
        [System.Xml.Serialization.XmlEnumAttribute("1869")]
        Item1869,
        
        [System.Xml.Serialization.XmlEnumAttribute("1886")]
        Item1886,
        
        [System.Xml.Serialization.XmlEnumAttribute("1596")]
        Item1596,
        
        [System.Xml.Serialization.XmlEnumAttribute("1656")]
        Item1656,
        
        [System.Xml.Serialization.XmlEnumAttribute("1836")]
        Item1836,
        
        [System.Xml.Serialization.XmlEnumAttribute("1402")]
        Item1402,
        
        [System.Xml.Serialization.XmlEnumAttribute("1410")]
        Item1410,
        
        [System.Xml.Serialization.XmlEnumAttribute("1418")]
        Item1418,
        
        [System.Xml.Serialization.XmlEnumAttribute("1426")]
        Item1426,
        
        [System.Xml.Serialization.XmlEnumAttribute("1434")]
        Item1434,
        
        [System.Xml.Serialization.XmlEnumAttribute("1458")]
        Item1458,
        
        [System.Xml.Serialization.XmlEnumAttribute("1466")]
        Item1466,
        
        [System.Xml.Serialization.XmlEnumAttribute("1482")]
        Item1482,
        
        [System.Xml.Serialization.XmlEnumAttribute("1556")]
        Item1556,
        
        [System.Xml.Serialization.XmlEnumAttribute("1597")]
        Item1597,
        
        [System.Xml.Serialization.XmlEnumAttribute("1605")]
        Item1605,
        
        [System.Xml.Serialization.XmlEnumAttribute("1613")]
        Item1613,
        
        [System.Xml.Serialization.XmlEnumAttribute("1636")]
        Item1636,
        
        [System.Xml.Serialization.XmlEnumAttribute("1644")]
        Item1644,
        
        [System.Xml.Serialization.XmlEnumAttribute("1657")]
        Item1657,
        
        [System.Xml.Serialization.XmlEnumAttribute("1665")]
        Item1665,
        
        [System.Xml.Serialization.XmlEnumAttribute("1673")]
        Item1673,
        
        [System.Xml.Serialization.XmlEnumAttribute("1686")]
        Item1686,
        
        [System.Xml.Serialization.XmlEnumAttribute("1737")]
        Item1737,
        
        [System.Xml.Serialization.XmlEnumAttribute("1758")]
        Item1758,
        
        [System.Xml.Serialization.XmlEnumAttribute("1801")]
        Item1801,
        
        [System.Xml.Serialization.XmlEnumAttribute("1820")]
        Item1820,
        
        [System.Xml.Serialization.XmlEnumAttribute("1837")]
        Item1837,
        
        [System.Xml.Serialization.XmlEnumAttribute("1862")]
        Item1862,
        
        [System.Xml.Serialization.XmlEnumAttribute("1870")]
        Item1870,
        
        [System.Xml.Serialization.XmlEnumAttribute("1887")]
        Item1887,
        
        [System.Xml.Serialization.XmlEnumAttribute("1450")]
        Item1450,
        
        [System.Xml.Serialization.XmlEnumAttribute("1770")]
        Item1770,
        
        [System.Xml.Serialization.XmlEnumAttribute("1854")]
        Item1854,
        
        [System.Xml.Serialization.XmlEnumAttribute("1403")]
        Item1403,
        
        [System.Xml.Serialization.XmlEnumAttribute("1411")]
        Item1411,
        
        [System.Xml.Serialization.XmlEnumAttribute("1419")]
        Item1419,
        
        [System.Xml.Serialization.XmlEnumAttribute("1427")]
        Item1427,
        
        [System.Xml.Serialization.XmlEnumAttribute("1435")]
        Item1435,
        
        [System.Xml.Serialization.XmlEnumAttribute("1451")]
        Item1451,
        
        [System.Xml.Serialization.XmlEnumAttribute("1459")]
        Item1459,
        
        [System.Xml.Serialization.XmlEnumAttribute("1467")]
        Item1467,
        
        [System.Xml.Serialization.XmlEnumAttribute("1483")]
        Item1483,
        
        [System.Xml.Serialization.XmlEnumAttribute("1557")]
        Item1557,
        
        [System.Xml.Serialization.XmlEnumAttribute("1598")]
        Item1598,
        
        [System.Xml.Serialization.XmlEnumAttribute("1606")]
        Item1606,
        
        [System.Xml.Serialization.XmlEnumAttribute("1637")]
        Item1637,
        
        [System.Xml.Serialization.XmlEnumAttribute("1645")]
        Item1645,
        
        [System.Xml.Serialization.XmlEnumAttribute("1658")]
        Item1658,
        
        [System.Xml.Serialization.XmlEnumAttribute("1666")]
        Item1666,
        
        [System.Xml.Serialization.XmlEnumAttribute("1687")]
        Item1687,
        
        [System.Xml.Serialization.XmlEnumAttribute("1738")]
        Item1738,
        
        [System.Xml.Serialization.XmlEnumAttribute("1759")]
        Item1759,
        
        [System.Xml.Serialization.XmlEnumAttribute("1771")]
        Item1771,
        
        [System.Xml.Serialization.XmlEnumAttribute("1802")]
        Item1802,
        
        [System.Xml.Serialization.XmlEnumAttribute("1821")]
        Item1821,
        
        [System.Xml.Serialization.XmlEnumAttribute("1838")]
        Item1838,
        
        [System.Xml.Serialization.XmlEnumAttribute("1855")]
        Item1855,
        
        [System.Xml.Serialization.XmlEnumAttribute("1863")]
        Item1863,
        
        [System.Xml.Serialization.XmlEnumAttribute("1871")]
        Item1871,
        
        [System.Xml.Serialization.XmlEnumAttribute("1888")]
        Item1888,
        
        [System.Xml.Serialization.XmlEnumAttribute("1614")]
        Item1614,
        
        [System.Xml.Serialization.XmlEnumAttribute("1674")]
        Item1674,
        
        [System.Xml.Serialization.XmlEnumAttribute("1404")]
        Item1404,
        
        [System.Xml.Serialization.XmlEnumAttribute("1412")]
        Item1412,
        
        [System.Xml.Serialization.XmlEnumAttribute("1420")]
        Item1420,
        
        [System.Xml.Serialization.XmlEnumAttribute("1428")]
        Item1428,
        
        [System.Xml.Serialization.XmlEnumAttribute("1436")]
        Item1436,
        
        [System.Xml.Serialization.XmlEnumAttribute("1452")]
        Item1452,
        
        [System.Xml.Serialization.XmlEnumAttribute("1460")]
        Item1460,
        
        [System.Xml.Serialization.XmlEnumAttribute("1484")]
        Item1484,
        
        [System.Xml.Serialization.XmlEnumAttribute("1558")]
        Item1558,
        
        [System.Xml.Serialization.XmlEnumAttribute("1599")]
        Item1599,
        
        [System.Xml.Serialization.XmlEnumAttribute("1607")]
        Item1607,
        
        [System.Xml.Serialization.XmlEnumAttribute("1615")]
        Item1615,
        
        [System.Xml.Serialization.XmlEnumAttribute("1638")]
        Item1638,
        
        [System.Xml.Serialization.XmlEnumAttribute("1646")]
        Item1646,
        
        [System.Xml.Serialization.XmlEnumAttribute("1659")]
        Item1659,
        
        [System.Xml.Serialization.XmlEnumAttribute("1675")]
        Item1675,
        
        [System.Xml.Serialization.XmlEnumAttribute("1688")]
        Item1688,
        
        [System.Xml.Serialization.XmlEnumAttribute("1739")]
        Item1739,
        
        [System.Xml.Serialization.XmlEnumAttribute("1760")]
        Item1760,
        
        [System.Xml.Serialization.XmlEnumAttribute("1772")]
        Item1772,
        
        [System.Xml.Serialization.XmlEnumAttribute("1667")]
        Item1667,
        
        [System.Xml.Serialization.XmlEnumAttribute("1803")]
        Item1803,
        
        [System.Xml.Serialization.XmlEnumAttribute("1822")]
        Item1822,
        
        [System.Xml.Serialization.XmlEnumAttribute("1839")]
        Item1839,
        
        [System.Xml.Serialization.XmlEnumAttribute("1856")]
        Item1856,
        
        [System.Xml.Serialization.XmlEnumAttribute("1864")]
        Item1864,
        
        [System.Xml.Serialization.XmlEnumAttribute("1889")]
        Item1889,
        
        [System.Xml.Serialization.XmlEnumAttribute("1468")]
        Item1468,
        
        [System.Xml.Serialization.XmlEnumAttribute("1872")]
        Item1872,
        
        [System.Xml.Serialization.XmlEnumAttribute("1405")]
        Item1405,
        
        [System.Xml.Serialization.XmlEnumAttribute("1413")]
        Item1413,
        
        [System.Xml.Serialization.XmlEnumAttribute("1421")]
        Item1421,
        
        [System.Xml.Serialization.XmlEnumAttribute("1429")]
        Item1429,
        
        [System.Xml.Serialization.XmlEnumAttribute("1437")]
        Item1437,
        
        [System.Xml.Serialization.XmlEnumAttribute("1453")]
        Item1453,
        
        [System.Xml.Serialization.XmlEnumAttribute("1461")]
        Item1461,
        
        [System.Xml.Serialization.XmlEnumAttribute("1469")]
        Item1469,
        
        [System.Xml.Serialization.XmlEnumAttribute("1485")]
        Item1485,
        
        [System.Xml.Serialization.XmlEnumAttribute("1559")]
        Item1559,
        
        [System.Xml.Serialization.XmlEnumAttribute("1600")]
        Item1600,
        
        [System.Xml.Serialization.XmlEnumAttribute("1608")]
        Item1608,
        
        [System.Xml.Serialization.XmlEnumAttribute("1616")]
        Item1616,
        
        [System.Xml.Serialization.XmlEnumAttribute("1639")]
        Item1639,
        
        [System.Xml.Serialization.XmlEnumAttribute("1647")]
        Item1647,
        
        [System.Xml.Serialization.XmlEnumAttribute("1660")]
        Item1660,
        
        [System.Xml.Serialization.XmlEnumAttribute("1668")]
        Item1668,
        
        [System.Xml.Serialization.XmlEnumAttribute("1676")]
        Item1676,
        
        [System.Xml.Serialization.XmlEnumAttribute("1689")]
        Item1689,
        
        [System.Xml.Serialization.XmlEnumAttribute("1740")]
        Item1740,
        
        [System.Xml.Serialization.XmlEnumAttribute("1761")]
        Item1761,
        
        [System.Xml.Serialization.XmlEnumAttribute("1773")]
        Item1773,
        
        [System.Xml.Serialization.XmlEnumAttribute("1804")]
        Item1804,
        
        [System.Xml.Serialization.XmlEnumAttribute("1823")]
        Item1823,
        
        [System.Xml.Serialization.XmlEnumAttribute("1840")]
        Item1840,
        
        [System.Xml.Serialization.XmlEnumAttribute("1857")]
        Item1857,
        
        [System.Xml.Serialization.XmlEnumAttribute("1865")]
        Item1865,
        
        [System.Xml.Serialization.XmlEnumAttribute("1873")]
        Item1873,
        
        [System.Xml.Serialization.XmlEnumAttribute("1890")]
        Item1890,
        
        [System.Xml.Serialization.XmlEnumAttribute("1414")]
        Item1414,
        
        [System.Xml.Serialization.XmlEnumAttribute("1422")]
        Item1422,
        
        [System.Xml.Serialization.XmlEnumAttribute("1430")]
        Item1430,
        
        [System.Xml.Serialization.XmlEnumAttribute("1438")]
        Item1438,
        
        [System.Xml.Serialization.XmlEnumAttribute("1454")]
        Item1454,
        
        [System.Xml.Serialization.XmlEnumAttribute("1462")]
        Item1462,
        
        [System.Xml.Serialization.XmlEnumAttribute("1470")]
        Item1470,
        
        [System.Xml.Serialization.XmlEnumAttribute("1486")]
        Item1486,
        
        [System.Xml.Serialization.XmlEnumAttribute("1560")]
        Item1560,
        
        [System.Xml.Serialization.XmlEnumAttribute("1601")]
        Item1601,
        
        [System.Xml.Serialization.XmlEnumAttribute("1609")]
        Item1609,
        
        [System.Xml.Serialization.XmlEnumAttribute("1617")]
        Item1617,
        
        [System.Xml.Serialization.XmlEnumAttribute("1640")]
        Item1640,
        
        [System.Xml.Serialization.XmlEnumAttribute("1648")]
        Item1648,
        
        [System.Xml.Serialization.XmlEnumAttribute("1661")]
        Item1661,
        
        [System.Xml.Serialization.XmlEnumAttribute("1669")]
        Item1669,
        
        [System.Xml.Serialization.XmlEnumAttribute("1677")]
        Item1677,
        
        [System.Xml.Serialization.XmlEnumAttribute("1690")]
        Item1690,
        
        [System.Xml.Serialization.XmlEnumAttribute("1741")]
        Item1741,
        
        [System.Xml.Serialization.XmlEnumAttribute("1762")]
        Item1762,
        
        [System.Xml.Serialization.XmlEnumAttribute("1774")]
        Item1774,
        
        [System.Xml.Serialization.XmlEnumAttribute("1805")]
        Item1805,
        
        [System.Xml.Serialization.XmlEnumAttribute("1824")]
        Item1824,
        
        [System.Xml.Serialization.XmlEnumAttribute("1841")]
        Item1841,
        
        [System.Xml.Serialization.XmlEnumAttribute("1858")]
        Item1858,
        
        [System.Xml.Serialization.XmlEnumAttribute("1866")]
        Item1866,
        
        [System.Xml.Serialization.XmlEnumAttribute("1874")]
        Item1874,
        
        [System.Xml.Serialization.XmlEnumAttribute("1891")]
        Item1891,
        
        [System.Xml.Serialization.XmlEnumAttribute("1406")]
        Item1406,
        
        [System.Xml.Serialization.XmlEnumAttribute("1407")]
        Item1407,
        
        [System.Xml.Serialization.XmlEnumAttribute("1423")]
        Item1423,
        
        [System.Xml.Serialization.XmlEnumAttribute("1431")]
        Item1431,
        
        [System.Xml.Serialization.XmlEnumAttribute("1439")]
        Item1439,
        
        [System.Xml.Serialization.XmlEnumAttribute("1455")]
        Item1455,
        
        [System.Xml.Serialization.XmlEnumAttribute("1463")]
        Item1463,
        
        [System.Xml.Serialization.XmlEnumAttribute("1471")]
        Item1471,
        
        [System.Xml.Serialization.XmlEnumAttribute("1487")]
        Item1487,
        
        [System.Xml.Serialization.XmlEnumAttribute("1415")]
        Item1415,
        
        [System.Xml.Serialization.XmlEnumAttribute("1561")]
        Item1561,
        
        [System.Xml.Serialization.XmlEnumAttribute("1602")]
        Item1602,
        
        [System.Xml.Serialization.XmlEnumAttribute("1610")]
        Item1610,
        
        [System.Xml.Serialization.XmlEnumAttribute("1618")]
        Item1618,
        
        [System.Xml.Serialization.XmlEnumAttribute("1641")]
        Item1641,
        
        [System.Xml.Serialization.XmlEnumAttribute("1649")]
        Item1649,
        
        [System.Xml.Serialization.XmlEnumAttribute("1662")]
        Item1662,
        
        [System.Xml.Serialization.XmlEnumAttribute("1670")]
        Item1670,
        
        [System.Xml.Serialization.XmlEnumAttribute("1678")]
        Item1678,
        
        [System.Xml.Serialization.XmlEnumAttribute("1691")]
        Item1691,
        
        [System.Xml.Serialization.XmlEnumAttribute("1742")]
        Item1742,
        
        [System.Xml.Serialization.XmlEnumAttribute("1763")]
        Item1763,
        
        [System.Xml.Serialization.XmlEnumAttribute("1775")]
        Item1775,
        
        [System.Xml.Serialization.XmlEnumAttribute("1806")]
        Item1806,
        
        [System.Xml.Serialization.XmlEnumAttribute("1825")]
        Item1825,
        
        [System.Xml.Serialization.XmlEnumAttribute("1842")]
        Item1842,
        
        [System.Xml.Serialization.XmlEnumAttribute("1859")]
        Item1859,
        
        [System.Xml.Serialization.XmlEnumAttribute("1867")]
        Item1867,
        
        [System.Xml.Serialization.XmlEnumAttribute("1875")]
        Item1875,
        
        [System.Xml.Serialization.XmlEnumAttribute("1892")]
        Item1892,
        
        [System.Xml.Serialization.XmlEnumAttribute("14068")]
        Item14068,
        
        [System.Xml.Serialization.XmlEnumAttribute("14071")]
        Item14071,
        
        [System.Xml.Serialization.XmlEnumAttribute("14074")]
        Item14074,
        
        [System.Xml.Serialization.XmlEnumAttribute("14077")]
        Item14077,
        
        [System.Xml.Serialization.XmlEnumAttribute("14080")]
        Item14080,
        
        [System.Xml.Serialization.XmlEnumAttribute("14083")]
        Item14083,
        
        [System.Xml.Serialization.XmlEnumAttribute("14069")]
        Item14069,
        
        [System.Xml.Serialization.XmlEnumAttribute("14072")]
        Item14072,
        
        [System.Xml.Serialization.XmlEnumAttribute("14075")]
        Item14075,
        
        [System.Xml.Serialization.XmlEnumAttribute("14078")]
        Item14078,
        
        [System.Xml.Serialization.XmlEnumAttribute("14081")]
        Item14081,
        
        [System.Xml.Serialization.XmlEnumAttribute("14084")]
        Item14084,
        
        [System.Xml.Serialization.XmlEnumAttribute("14086")]
        Item14086,
        
        [System.Xml.Serialization.XmlEnumAttribute("16394")]
        Item16394,
        
        [System.Xml.Serialization.XmlEnumAttribute("16397")]
        Item16397,
        
        [System.Xml.Serialization.XmlEnumAttribute("16400")]
        Item16400,
        
        [System.Xml.Serialization.XmlEnumAttribute("14087")]
        Item14087,
        
        [System.Xml.Serialization.XmlEnumAttribute("16395")]
        Item16395,
        
        [System.Xml.Serialization.XmlEnumAttribute("16398")]
        Item16398,
        
        [System.Xml.Serialization.XmlEnumAttribute("16401")]
        Item16401,
        
        [System.Xml.Serialization.XmlEnumAttribute("15005")]
        Item15005,
        
        [System.Xml.Serialization.XmlEnumAttribute("15006")]
        Item15006,
        
        [System.Xml.Serialization.XmlEnumAttribute("15007")]
        Item15007,
        
        [System.Xml.Serialization.XmlEnumAttribute("15008")]
        Item15008,
        
        [System.Xml.Serialization.XmlEnumAttribute("15009")]
        Item15009,
        
        [System.Xml.Serialization.XmlEnumAttribute("15010")]
        Item15010,
        
        [System.Xml.Serialization.XmlEnumAttribute("15011")]
        Item15011,
        
        [System.Xml.Serialization.XmlEnumAttribute("15012")]
        Item15012,
        
        [System.Xml.Serialization.XmlEnumAttribute("15013")]
        Item15013,
        
        [System.Xml.Serialization.XmlEnumAttribute("15014")]
        Item15014,
        
        [System.Xml.Serialization.XmlEnumAttribute("15023")]
        Item15023,
        
        [System.Xml.Serialization.XmlEnumAttribute("15024")]
        Item15024,
        
        [System.Xml.Serialization.XmlEnumAttribute("15025")]
        Item15025,
        
        [System.Xml.Serialization.XmlEnumAttribute("15026")]
        Item15026,
        
        [System.Xml.Serialization.XmlEnumAttribute("15027")]
        Item15027,
        
        [System.Xml.Serialization.XmlEnumAttribute("15028")]
        Item15028,
        
        [System.Xml.Serialization.XmlEnumAttribute("15029")]
        Item15029,
        
        [System.Xml.Serialization.XmlEnumAttribute("15032")]
        Item15032,
        
        [System.Xml.Serialization.XmlEnumAttribute("15033")]
        Item15033,
        
        [System.Xml.Serialization.XmlEnumAttribute("15034")]
        Item15034,
        
        [System.Xml.Serialization.XmlEnumAttribute("15035")]
        Item15035,
        
        [System.Xml.Serialization.XmlEnumAttribute("15036")]
        Item15036,
        
        [System.Xml.Serialization.XmlEnumAttribute("15037")]
        Item15037,
        
        [System.Xml.Serialization.XmlEnumAttribute("15031")]
        Item15031,
        
        [System.Xml.Serialization.XmlEnumAttribute("15039")]
        Item15039,
        
        [System.Xml.Serialization.XmlEnumAttribute("15040")]
        Item15040,
        
        [System.Xml.Serialization.XmlEnumAttribute("15041")]
        Item15041,
        
        [System.Xml.Serialization.XmlEnumAttribute("15042")]
        Item15042,
        
        [System.Xml.Serialization.XmlEnumAttribute("15043")]
        Item15043,
        
        [System.Xml.Serialization.XmlEnumAttribute("15044")]
        Item15044,
        
        [System.Xml.Serialization.XmlEnumAttribute("15045")]
        Item15045,
        
        [System.Xml.Serialization.XmlEnumAttribute("15046")]
        Item15046,
        
        [System.Xml.Serialization.XmlEnumAttribute("15047")]
        Item15047,
        
        [System.Xml.Serialization.XmlEnumAttribute("15048")]
        Item15048,
        
        [System.Xml.Serialization.XmlEnumAttribute("15049")]
        Item15049,
        
        [System.Xml.Serialization.XmlEnumAttribute("15051")]
        Item15051,
        
        [System.Xml.Serialization.XmlEnumAttribute("15052")]
        Item15052,
        
        [System.Xml.Serialization.XmlEnumAttribute("15053")]
        Item15053,
        
        [System.Xml.Serialization.XmlEnumAttribute("15054")]
        Item15054,
        
        [System.Xml.Serialization.XmlEnumAttribute("15050")]
        Item15050,
        
        [System.Xml.Serialization.XmlEnumAttribute("14347")]
        Item14347,
        
        [System.Xml.Serialization.XmlEnumAttribute("14349")]
        Item14349,
        
        [System.Xml.Serialization.XmlEnumAttribute("14990")]
        Item14990,
        
        [System.Xml.Serialization.XmlEnumAttribute("14353")]
        Item14353,
        
        [System.Xml.Serialization.XmlEnumAttribute("17929")]
        Item17929,
        
        [System.Xml.Serialization.XmlEnumAttribute("14360")]
        Item14360,
        
        [System.Xml.Serialization.XmlEnumAttribute("14992")]
        Item14992,
        
        [System.Xml.Serialization.XmlEnumAttribute("14994")]
        Item14994,
        
        [System.Xml.Serialization.XmlEnumAttribute("14996")]
        Item14996,
        
        [System.Xml.Serialization.XmlEnumAttribute("14355")]
        Item14355,
        
        [System.Xml.Serialization.XmlEnumAttribute("14356")]
        Item14356,
        
        [System.Xml.Serialization.XmlEnumAttribute("14415")]
        Item14415,
        
        [System.Xml.Serialization.XmlEnumAttribute("14380")]
        Item14380,
    }
}
