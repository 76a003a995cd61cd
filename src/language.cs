/*
 * Sets the captions of a fixed group of scene UI labels once, when the component starts, by
 * writing hard-coded strings chosen by a language name stored in PlayerPrefs. Start first forces
 * the stored "lang" value to "Russian" unless the integer preference "options" is exactly 1. It
 * then reads "lang" back and runs one of four parallel blocks, keyed "Russian", "English",
 * "Español" and "Português". Each block tests each GameObject reference before use, fetches the
 * UILabel on that object and replaces its text, so references left empty in the Inspector are
 * skipped. A stored name that matches no block writes nothing, and labels are never refreshed
 * after Start.
 */
using UnityEngine;

/// <summary>
/// Holds only Inspector-assigned GameObject references and keeps no state of its own, so one
/// instance can sit in a menu that wires just the labels it shows. Adding a translatable caption
/// takes three steps: declare a field, assign an object that carries a UILabel, and add a guarded
/// assignment to each of the four language blocks. A block that leaves the new field out keeps that
/// label's scene text whenever its language is active.
/// </summary>
public class language : MonoBehaviour {
	
	/// <summary>
	/// Exit and social panel captions, plus internet, which receives text telling the player that
	/// watching ads for money needs an internet connection. These fields are GameObjects, not
	/// labels. The UILabel is looked up in Start with GetComponent, which searches only the object
	/// itself, so assigning a parent whose label sits on a child makes that lookup fail.
	/// </summary>
	public GameObject Exit, About, Soc, VK, Facebook, Interes, Rate, internet;
	/// <summary>
	/// Heading, prompt and back caption of the language panel, plus the Options heading. The
	/// language these captions appear in comes from the stored "lang" value read in Start. A new
	/// value written to "lang" shows up here only when a fresh instance of this component runs
	/// Start, and only if "options" is 1 at that moment.
	/// </summary>
	public GameObject Language, Language1, Language_back, Options;
	/// <summary>
	/// Earn-money panel: its button caption, explanatory text, back caption and watch-ad caption.
	/// The explanatory text quotes a 1000 dollar reward in all four languages, but this component
	/// only writes captions: it adds no money and checks no ad state.
	/// </summary>
	public GameObject GetMoney, GetMoney_text, GetMoney_back, GetMoney_get;
	/// <summary>
	/// Shop tab captions (Weapons, Ammo, Health), seven location captions (Subway, Castle, Tunnel,
	/// Bunker, Hospital, Sklad, City), and two mission title/text pairs per location with suffixes
	/// 1 and 2, fourteen pairs in all. Each of these is a field of its own, so nothing but the
	/// names groups a location with its pairs.
	/// </summary>
	public GameObject Weapons, Ammo, Health, Subway, Castle, Tunnel, Slide_text1, Bunker, Hospital, Sklad, City, Bunker_title1, Bunker_text1, Bunker_title2, Bunker_text2, Tunnel_title1, Tunnel_text1, Tunnel_title2, Tunnel_text2, Hospital_title1, Hospital_text1, Hospital_title2, Hospital_text2, Sklad_title1,Sklad_text1, Sklad_title2, Sklad_text2, City_title1, City_text1, City_title2, City_text2, Castle_title1, Castle_text1, Castle_title2, Castle_text2, Subway_title1, Subway_text1, Subway_title2, Subway_text2;
	/// <summary>
	/// Two back captions that receive identical text within each language block. As separate fields
	/// they can point at two distinct buttons, and either one may be left empty.
	/// </summary>
	public GameObject Back, Back2;
	/// <summary>
	/// Fourteen battle-start button captions. Each language block gives all fourteen the same
	/// string, so they differ only in which scene object they point at. The count matches the
	/// fourteen mission title/text pairs and the fourteen briefings label1 to label14.
	/// </summary>
	public GameObject Game1, Game2, Game3, Game4, Game5, Game6, Game7, Game8, Game9, Game10, Game11, Game12, Game13, Game14;
	/// <summary>
	/// Captions for the graphics and control settings rows. Only the captions are localized: this
	/// component neither reads nor changes any setting value.
	/// </summary>
	public GameObject Camera_dist, Quality, Contrast, Anisotropic, Shadows, Volume, Sensitive, Movement, Restart;
	/// <summary>
	/// Mission briefing texts, each one long narrative paragraph. label6 and label9 mention rewards
	/// of 1000 and 1500 dollars. Like the earn-money text, these are display strings only.
	/// </summary>
	public GameObject label1, label2, label3, label4, label5, label6,  label7, label8, label9, label10, label11, label12, label13, label14;
	/// <summary>
	/// Gameplay tips: fourteen paragraphs about earning money, aiming, the shop, multiplayer and
	/// graphics settings.
	/// </summary>
	public GameObject plabel1, plabel2, plabel3, plabel4, plabel5, plabel6, plabel7, plabel8, plabel9, plabel10, plabel11, plabel12, plabel13, plabel14;
	/// <summary>
	/// multi1 and multi2 hold the multiplayer-unlock heading and its purchase explanation. enought
	/// holds the not-enough-money message, which points the player to ads and zombie kills.
	/// </summary>
	public GameObject multi1, multi2, enought;
	
	/// <summary>
	/// Unity calls Start once per component instance, before its first Update and only while the
	/// component is enabled, so all captions are fixed at that moment. Disabling and re-enabling
	/// the object does not run Start again. A changed "lang" reaches these labels only through a
	/// new instance, for example after a scene load. If another script's Start also writes one of
	/// these labels, whichever Start runs later wins, and by default Unity does not fix that order.
	/// </summary>
	void Start () {
		// GetInt returns 0 for a missing key. So on a first launch, and for any stored value other
		// than 1 (0, 2, -1 and so on), the stored language is overwritten before it is read.
		// Example: "options" = 0 with "lang" = "English" leaves "lang" = "Russian", and the
		// Russian block runs. Only "options" = 1 lets a stored "English", "Español" or "Português"
		// reach its own block.
		if(PlayerPrefs.GetInt("options") != 1) {
			// The overwrite goes into PlayerPrefs itself, not into a local variable, so any other
			// code that reads "lang" after this point also sees "Russian".
			PlayerPrefs.SetString("lang", "Russian");
		}
		// C# string == is ordinal and case-sensitive, so "russian", or "Russian" with a trailing
		// space, selects no block. The four tests form an else-if chain, so at most one block
		// runs. A name that matches none of them, or a missing key while "options" is 1, writes
		// nothing and leaves every label as authored in the scene. The stored value is read again
		// for each test until one matches.
		if(PlayerPrefs.GetString("lang") =="Russian") {
			// Unity overloads the bool conversion of UnityEngine.Object. It is false for a field
			// left empty in the Inspector and for an object that has been destroyed, so each guard
			// skips labels a scene does not use instead of throwing.
			if(internet) {
				// GetComponent finds a UILabel only on this exact GameObject. If the object is
				// assigned but carries no UILabel, the call returns null and setting text throws a
				// NullReferenceException, which ends Start right there. Example: a label-less
				// object in plabel5 leaves plabel5 to plabel14, the briefings and every later
				// caption in this block with their scene text, while internet and plabel1 to
				// plabel4 are already set.
				internet.GetComponent<UILabel>().text = "Для получения денег за просмотр рекламы, необходимо наличие подключенного интернета на устройстве, включите интернет и попробуйте еще раз!";
			}
			// Every block writes its groups in one order: connection message, tips, briefings,
			// menu and social captions, earn-money panel, shop tabs, location names, mission
			// pairs, back captions, battle captions, settings, multiplayer panel, funds message.
			// That shared order lines the four blocks up for side-by-side edits. It also decides
			// which captions are already set when a later lookup throws.
			if(plabel1) {
				plabel1.GetComponent<UILabel>().text = "В процессе боя, за каждого убитого зомби, тебе будет начисляться вознаграждение. Ты сможешь его потратить в магазине для покупки оружия! Попробуй мультиплеер, он не оставит тебя равнодушным!";
			}
			if(plabel2) {
				plabel2.GetComponent<UILabel>().text = "Используй наши бонусы, просматривай рекламу,и получай деньги на счет! Участвуй в развитии игры, подписывайся на наши страницы в соц сетях! Выражай свое мнение, делись полученным опытом. Высказывай новые идеи для игры. Лучшие пожелания будут учтены, и ты войдешь в список людей, которые будут привилегированы.";
			}
			if(plabel3) {
				plabel3.GetComponent<UILabel>().text = "Пистолет хорош как для ближнего, так и для дальнего боя. Используй кнопку прицела, помни, что при включенном прицеле снижается чувствительность управления, для облегчения прицеливания. Это очень полезно, если ты будешь часто работать снайперской винтовкой. Особенно это важно при многопользовательской игре, овладев прицелом один раз, ты будешь оставлять далеко позади всех своих конкурентов.";
			}
			if(plabel4) {
				plabel4.GetComponent<UILabel>().text = "Открыв однажды опцию мультиплеер, ты сможешь сражаться со своими друзьями в режиме реального времени. Выбирай локации по своему вкусу, и докажи всем, что ты лучший!";
			}
			if(plabel5) {
				plabel5.GetComponent<UILabel>().text = "Покупай в магазине подходящее для того или иного задания оружие. Научись им грамотно пользоваться и у тебя никогда не возникнет проблем.";
			}
			if(plabel6) {
				plabel6.GetComponent<UILabel>().text = "Игра постоянно развивается, и в нее внедряются самые лучшие идеи, которые вы оставляете в отзывах Google Play и социальных сетях, оставь свое мнение о игре, и помни, положительные оценки стимулируют работу над игрой!";
			}
			if(plabel7) {
				plabel7.GetComponent<UILabel>().text = "Гранатомет очень здорово справляется с врагами, а еще лучше с кучей врагов даже на дальнем расстоянии. Не забывай покупать боеприпасы к своему оружию.";
			}
			if(plabel8) {
				plabel8.GetComponent<UILabel>().text = "Ты можешь улучшить свое самочувствие, докупив в магазине дополнительное здоровье, поверь оно тебе пригодится!";
			}
			if(plabel9) {
				plabel9.GetComponent<UILabel>().text = "Для игры в режиме мультиплеера, необходимо иметь хорошее соединение с сетью интернет, с этим отлично справляется WI-FI, или 3G соединение. 2G для этого не очень хорошо подходит.";
			}
			if(plabel10) {
				plabel10.GetComponent<UILabel>().text = "Учавствуй в наших голосованиях и опросах, проводимых на наших страничках в социальных сетях. Лучшие идеи будут применены в игре, а авторы этих идей будут отмечены в игре. В виде таких же подсказок, с указанием автора! Стань известным!";
			}
			if(plabel11) {
				plabel11.GetComponent<UILabel>().text = "Привлекая своих друзей в нашу игру, ты очень сильно помогаешь развитию игры. Собери свою команду, и устраивайте ежедневные военные баталии!";
			}
			if(plabel12) {
				plabel12.GetComponent<UILabel>().text = "Несколько языков, внедренных в игру, позволяют играть людям, находящимся в разных странах. Отстаивай честь своей страны в многопользовательской игре!";
			}
			if(plabel13) {
				plabel13.GetComponent<UILabel>().text = "Настройки графики, позволяют получить большую производительность игры на различных устройствах, протестируй, и выбери самый оптимальный режим игры для себя.";
			}
			if(plabel14) {
				plabel14.GetComponent<UILabel>().text = "Помни, что на разных устройствах производительность игры может отличаться, поэтому возможно потребуется коррекция выбранных настроек!";
			}
			// Briefings label1 to label14 follow the tips. Each assignment replaces the label's
			// whole text, so after a successful write nothing remains of the scene's placeholder
			// text or of another language.
			if(label1) {
				label1.GetComponent<UILabel>().text = "В старом секретном бункере ученые проводили эксперименты над человеческой плотью, но что-то у них пошло не так. Вирус вырвался на свободу, и начал распространяться с бешеной скоростью. Тебе поручено остановить распространение злостной бацилы. В твоем распоряжении полный арсенал оружия. Но чтобы его заполучить придется поработать. Зарабатывай деньги, убивая зомби. Используй неограниченные бонусы, просматривай рекламу и покупай оружие, и удача будет на твоей стороне!";
			}
			if(label2) {
				label2.GetComponent<UILabel>().text = "Ну вот ты и прошел боевое крещение. У тебя в кошельке есть кое какой запас денег. Глупо будет его не потратить. Подготовься к следующему сражению, обнови свой боевой арсенал. Подкупи патронов, не забывай про гранаты и другое оружие! Командование придумало для тебя новое задание. Будь готов сразиться со злом!";
			}
			if(label3) {
				label3.GetComponent<UILabel>().text = "Ты молодец, ученые спасены. Но вирус получил дальнейшее распространение. Теперь он проник в подземные туннели и распространяется дальше. Соберись с силами, купи боевую игрушку посерьезнее и в атаку! Не забывай поддерживать разработчиков, оцени игру по своему вкусу, но знай положительные оценки очень сильно ее поддерживают! Принимай участие в развитии игры, вступай в наши группы в соц сетях, и подскажи как сделать игру еще лучше! Спасибо, что ты с нами. ";
			}
			if(label4) {
				label4.GetComponent<UILabel>().text = "В подземелье под действием естественной вентиляции вирус распространился быстрее чем мы думали. Продержись до подмоги, отстреливайся со всех стволов. Закидай злобарей гранатами, или дай им понюхать чего по серьезнее! Помни, что ты можешь улучшить свое самочувствие, купив в магазине дополнительное здоровье.";
			}
			if(label5) {
				label5.GetComponent<UILabel>().text = "Отлично, ты настоящий боец! Специально для тебя командование подготовило новое задание. Мы не в силах одолеть вирус, он уже пробрался в больницы и другие места в городах. Сейчас тебе необходимо зачистить одну из больниц, где проходила лечение дочка нашего генерала. Не дай злу победить себя. Покажи себя мужиком, и может генерал будет более снисходителен к тебе! Не забывай покупать патроны, они тебе пригодятся.";
			}
			if(label6) {
				label6.GetComponent<UILabel>().text = "Отлично, мужик! Генерал в восторге, он перечислил тебе на счет 1000 $, распорядись ими по своему усмотрению. Обнови оружие, подлечись, или подкупи патронов. Сейчас тебе необходимо обеспечить прикрытие выживших в госпитале. Бей со всех стволов, и выживи. Тебя ждет много новых заданий!  ";
			}
			if(label7) {
				label7.GetComponent<UILabel>().text = "Все очень здорово, ты на хорошем счету у командования. Поэтому тебе поручили на этот раз не сильно пыльную работенку. На одном из наших военных складов завелись эти гребаные черти. Сделай так, чтобы их там больше не было никогда. Подкупи гранат, дай им понюхать пороху! Не забывай быть с нами в социальных сетях, помоги сделать игру еще лучше!";
			}
			if(label8) {
				label8.GetComponent<UILabel>().text = "Пришло время повеселиться по взрослому, покупай гранаты, гранатомет и прочий инвентарь. Командование приняло решение уничтожить склад, который буквально кишит зомбаками. Уничтожь их всех и взорви склад! Командование не останется перед тобой в долгу, перед генералом будут лично просить за тебя большие люди, не подведи их, и тебя ждет награда!";
			}
			if(label9) {
				label9.GetComponent<UILabel>().text = "Генерал лично перевел тебе на счет 1500$, потрать их так как захочешь. Тебя ждет новое задание-ты отправляешься в самый опасный район нашего города, ты даже не представляешь с чем тебе предстоит столкнуться. Подготовься по серьезному к этому делу и уничтожь все зло! Горожане хотят жить спокойно!";
			}
			if(label10) {
				label10.GetComponent<UILabel>().text = "Ну вот и настало время полетать! Тебе в поддержку выделили вертолет, с ним будет гораздо спокойнее. Придется зачищать тварей с воздуха. Тебе скорее всего потребуются снайперские винтовки, так что если ты их еще не купил, то потрудись над этим! Не забывай про наши бонусы, они не ограничены, и ты можешь пополнять свой счет бесконечно! Будь с нами в соц. сетях, и расскажи свое мнение о пройденных миссиях!";
			}
			if(label11) {
				label11.GetComponent<UILabel>().text = "Полетали, а теперь пора снова под землю! На одной из станций метро происходит что-то непонятное, видимо вирус из старого бункера проник и туда, они как раз находятся рядом. Очисти станцию метро от злобных тварей! Попробуй поработать гранатами-вещь очень эффективная!";
			}
			if(label12) {
				label12.GetComponent<UILabel>().text = "Все идет по плану, большая часть тварей уничтожена, но в стене образовалась прореха, когда ты стрелял из своего оружия. Придется снова поработать. Как не кстати началась эвакуация выжившего персонала метро, твоя задача-обеспечить их прикрытие, и дать им спокойно зайти в вагон метро. Остреливайся от тварей, и не допусти, чтобы они напали на гражданских!";
			}
			if(label13) {
				label13.GetComponent<UILabel>().text = "В одном из старых замков врмен Великой Отечественной войны, в котором располагался наш секретный лагерь обнаружили наличие вируса, но он вилимо мутировал и сейчас распространяется с еще большей скоростью. Кому как ни тебе сразиться с ним, ведь как известно у тебя одного иммунитет к этим тварям. Кстати восставшие зомбаки чуток староваты, это видимо фрицы, которые воевали во времена войны. Дай им жару! Разбросай их потроха по стенам!";
			}
			if(label14) {
				label14.GetComponent<UILabel>().text = "Отлично, отлично! Все как всегда прошло на ура. Но для тебя есть еще работенка. Обеспечь прикрытие оставшимся в живых спецназовцам, они должны вывезти из лагеря все оборудование, пока оно не попало в руки другим людям. Ты даже не представляешь себе как опасно данное оборудование, поговаривают оно было связано с  экспериментами над людьми. Вобщем думай сам, и сделай все как надо! В долгу перед тобой командование не останется!";
			}
			
			// Menu and social captions. Order within a group carries no meaning: each write
			// touches a different label and none reads another. Lines can therefore be moved
			// freely, as long as each language block still writes the same fields.
			if(Exit) {
				Exit.GetComponent<UILabel>().text = "Выход";
			}
			if(About) {
				About.GetComponent<UILabel>().text = "Будьте с нами";
			}
			if(Soc) {
				Soc.GetComponent<UILabel>().text = "Следите за нами в соцсетях";
			}
			if(VK) {
				VK.GetComponent<UILabel>().text = "Мы вконтакте";
			}
			if(Facebook) {
				Facebook.GetComponent<UILabel>().text = "Мы в Facebook";
			}
			if(Interes) {
				Interes.GetComponent<UILabel>().text = "Высказывайте свои идеи, и задавайте вопросы. Мы обязательно ответим. Помоги нам сделать игру еще интереснее";
			}
			if(Rate) {
				Rate.GetComponent<UILabel>().text = "Вступить в группу";
			}
			if(Options) {
				Options.GetComponent<UILabel>().text = "Опции";
			}
			if(Language) {
				Language.GetComponent<UILabel>().text = "Язык";
			}
			if(Language1) {
				Language1.GetComponent<UILabel>().text = "Выберите язык";
			}
			if(Language_back) {
				Language_back.GetComponent<UILabel>().text = "Назад";
			}
			// Earn-money panel. GetMoney_back receives the same back word as Language_back, Back
			// and Back2 in each block. A change to that word therefore has four places per
			// language, sixteen in all.
			if(GetMoney) {
				GetMoney.GetComponent<UILabel>().text = "Заработать";
			}
			if(GetMoney_text) {
				GetMoney_text.GetComponent<UILabel>().text = "Вы можете получить на свой счет 1000 $ просмотрев рекламу, либо вступить в группу вконтакте. Тем самым вы сильно поддержите нас!";
			}
			if(GetMoney_back) {
				GetMoney_back.GetComponent<UILabel>().text = "Назад";
			}
			if(GetMoney_get) {
				GetMoney_get.GetComponent<UILabel>().text = "Смотреть рекламу";
			}
			// Shop tab captions, single short words. Like the paragraph-length strings elsewhere,
			// each caption is one literal with no explicit line break characters.
			if(Weapons) {
				Weapons.GetComponent<UILabel>().text = "Оружие";
			}
			if(Ammo) {
				Ammo.GetComponent<UILabel>().text = "Патроны";
			}
			if(Health) {
				Health.GetComponent<UILabel>().text = "Здоровье";
			}
			// Location captions are written in the order Subway, Castle, Bunker, Tunnel, City,
			// Hospital, Sklad, which differs from the field declaration order. The order has no
			// effect beyond deciding which writes come before a failing lookup.
			if(Subway) {
				Subway.GetComponent<UILabel>().text = "Битва в метрополитене";
			}
			if(Castle) {
				Castle.GetComponent<UILabel>().text = "Старый замок";
			}
			if(Bunker) {
				Bunker.GetComponent<UILabel>().text = "Бункер времен СССР";
			}
			if(Tunnel) {
				Tunnel.GetComponent<UILabel>().text = "Подземный туннель";
			}
			if(City) {
				City.GetComponent<UILabel>().text = "Битва на районе";
			}
			if(Hospital) {
				Hospital.GetComponent<UILabel>().text = "Госпиталь";
			}
			if(Sklad) {
				Sklad.GetComponent<UILabel>().text = "Военные склады";
			}
			// Mission pairs are written one location at a time: Hospital, Bunker, Tunnel, Sklad,
			// City, Castle, Subway, each as title1, text1, title2, text2. Seven locations times
			// two missions gives fourteen pairs, twenty-eight writes. A new mission needs two new
			// fields plus one assignment for each of them in each of the four blocks.
			if(Hospital_title1) {
				Hospital_title1.GetComponent<UILabel>().text = "Месть";
			}
			if(Hospital_text1) {
				Hospital_text1.GetComponent<UILabel>().text = "В ходе выполнения поставленных задач наши войска понесли серьезные убытки. Эти твари пробрались даже в больницу. Отомсти за своих, унчтожь все зло в госпитале.";
			}
			if(Hospital_title2) {
				Hospital_title2.GetComponent<UILabel>().text = "Эвакуация";
			}
			if(Hospital_text2) {
				Hospital_text2.GetComponent<UILabel>().text = "Из госпиталя эвакуюируют оставшихся в живых. Обеспечь их прикрытие. Бей из всех стволов!";
			}
			if(Bunker_title1) {
				Bunker_title1.GetComponent<UILabel>().text = "Зачистка";
			}
			if(Bunker_text1) {
				Bunker_text1.GetComponent<UILabel>().text = "В старом секретном бункере времен СССР, в результате экспериментов над людьми произошло ЧП, вирус вырвался на свободу и заразил весь персонал. Ваша задача зачистить территорию от инфицированных.";
			}
			if(Bunker_title2) {
				Bunker_title2.GetComponent<UILabel>().text = "Защита ученых";
			}
			if(Bunker_text2) {
				Bunker_text2.GetComponent<UILabel>().text = "Как ты смог увидеть, в бункере остались и уцелевшие люди, которых вирус не достал. Сейчас твоя задача, защитить выживших ученых от инфицированных, до прибытия спецназа";
			}
			if(Tunnel_title1) {
				Tunnel_title1.GetComponent<UILabel>().text = "Злобный туннель";
			}
			if(Tunnel_text1) {
				Tunnel_text1.GetComponent<UILabel>().text = "Распространению вируса ничего не могло помешать, и он по вентиляционным шахтам распространился вглубь подзменых коммуникаций. По данным разведки в одном из тоннелей были замечены инфицированные, Уничтожь их всех!";
			}
			if(Tunnel_title2) {
				Tunnel_title2.GetComponent<UILabel>().text = "Западня";
			}
			if(Tunnel_text2) {
				Tunnel_text2.GetComponent<UILabel>().text = "Мы видели как ты старался зачистить туннель, но в ходе уничтожения западни избежать не удалось. Теперь твоя задача продержаться до подмоги. Обороняйся как можешь, используй всевозможное оружие!";
			}
			if(Sklad_title1) {
				Sklad_title1.GetComponent<UILabel>().text = "Зачистка складов";
			}
			if(Sklad_text1) {
				Sklad_text1.GetComponent<UILabel>().text = "На наших военных складах замечена активность инфицированных, в ынаправляетесь на один из них. Уничтожь всех мутантов, используй весь свой арсенал оружия. Поверь, гранаты тебе пригодятся!";
			}
			if(Sklad_title2) {
				Sklad_title2.GetComponent<UILabel>().text = "Унитожение склада";
			}
			if(Sklad_text2) {
				Sklad_text2.GetComponent<UILabel>().text = "Видимо не так просто оказалось убить всех тварей, они щимятся отовсюду, командование приняло решение уничтожить склад вместе со всеми засранцами. Заминируй и взорви наши склады. Командование будет довольно!";
			}
			if(City_title1) {
				City_title1.GetComponent<UILabel>().text = "Опасный район";
			}
			if(City_text1) {
				City_text1.GetComponent<UILabel>().text = "Все потеряно, вирус уже в городе, ты направляешься в самый опасный район. Вали их всех со всего оружия в твоем распоряжении, гранатомет тебе в помощь!:)";
			}
			if(City_title2) {
				City_title2.GetComponent<UILabel>().text = "Атака с воздуха";
			}
			if(City_text2) {
				City_text2.GetComponent<UILabel>().text = "Стало настолько опасно находиться на земле, что командование решило обезопасить тебя, тебе в помощь прислали вертушку. Остреливай уродов с воздуха! И не забывай про новое оружие!";
			}
			if(Castle_title1) {
				Castle_title1.GetComponent<UILabel>().text = "Осада замка";
			}
			if(Castle_text1) {
				Castle_text1.GetComponent<UILabel>().text = "Вирус распространился везде, и даже мертвые начали вставаьть из могил. А как известно в старом замке проходили сражения во времена Великой Отечественной войны. Старые зомбаки решили отомстить за свою смерть. Уничтожь их всех! ";
			}
			if(Castle_title2) {
				Castle_title2.GetComponent<UILabel>().text = "Помощь спецназу";
			}
			if(Castle_text2) {
				Castle_text2.GetComponent<UILabel>().text = "Молодец, ты справился с поставленной задачей, заомк чист. Но все же в одном из помещений осталось зло. Обеспечь отход спецназа, который должен вывезти оборудование из старого замка. Прикрой их, не дай им погибнуть.";
			}
			if(Subway_title1) {
				Subway_title1.GetComponent<UILabel>().text = "Битва в метро";
			}
			if(Subway_text1) {
				Subway_text1.GetComponent<UILabel>().text = "Мы не смогли удержать распространение вируса по подземным коммуникациям.Вирус проник в метро, ты направляешься на одну из станций метро, где сосредоточено зло. Используй винтовки, они сейчас как нельзя кстати!";
			}
			if(Subway_title2) {
				Subway_title2.GetComponent<UILabel>().text = "Прикрытие";
			}
			if(Subway_text2) {
				Subway_text2.GetComponent<UILabel>().text = "Один из вагонов метро решено использовать в качестве защиты от гнусных тварей до прибытия группы эвакуации. Сейчас твоя задача прикрыть уцелевший персонал, и дать им возможность забежать в вагон. Стреляй по всем тварям!";
			}
			
			// Back and Back2 follow the mission pairs. A scene may assign either one, both or
			// neither, and each guard decides independently.
			if(Back) {
				Back.GetComponent<UILabel>().text = "Назад";
			}
			if(Back2) {
				Back2.GetComponent<UILabel>().text = "Назад";
			}
			
			// All fourteen battle captions get one literal, each behind its own guard. Example: a
			// scene that wires only Game1 to Game4 gets those four captions, while the other ten
			// guards are false and make no lookup.
			if(Game1) {
				Game1.GetComponent<UILabel>().text = "В бой!";
			}
			if(Game2) {
				Game2.GetComponent<UILabel>().text = "В бой!";
			}
			if(Game3) {
				Game3.GetComponent<UILabel>().text = "В бой!";
			}
			if(Game4) {
				Game4.GetComponent<UILabel>().text = "В бой!";
			}
			if(Game5) {
				Game5.GetComponent<UILabel>().text = "В бой!";
			}
			if(Game6) {
				Game6.GetComponent<UILabel>().text = "В бой!";
			}
			if(Game7) {
				Game7.GetComponent<UILabel>().text = "В бой!";
			}
			if(Game8) {
				Game8.GetComponent<UILabel>().text = "В бой!";
			}
			if(Game9) {
				Game9.GetComponent<UILabel>().text = "В бой!";
			}
			if(Game10) {
				Game10.GetComponent<UILabel>().text = "В бой!";
			}
			if(Game11) {
				Game11.GetComponent<UILabel>().text = "В бой!";
			}
			if(Game12) {
				Game12.GetComponent<UILabel>().text = "В бой!";
			}
			if(Game13) {
				Game13.GetComponent<UILabel>().text = "В бой!";
			}
			if(Game14) {
				Game14.GetComponent<UILabel>().text = "В бой!";
			}
			
			// Settings captions, eight writes. Anisotropic is written before Contrast here and in
			// the other blocks, the reverse of the declaration order, which makes no difference to
			// the result.
			if(Camera_dist) {
				Camera_dist.GetComponent<UILabel>().text = "Расстояние прорисовки";
			}
			if(Quality) {
				Quality.GetComponent<UILabel>().text = "Качество";
			}
			if(Anisotropic) {
				Anisotropic.GetComponent<UILabel>().text = "Анизо-фильтр";
			}
			if(Contrast) {
				Contrast.GetComponent<UILabel>().text = "Улучшение контраста";
			}
			if(Shadows) {
				Shadows.GetComponent<UILabel>().text = "Тени";
			}
			if(Volume) {
				Volume.GetComponent<UILabel>().text = "Громкость";
			}
			if(Sensitive) {
				Sensitive.GetComponent<UILabel>().text = "Чувствительность";
			}
			if(Movement) {
				Movement.GetComponent<UILabel>().text = "Скорость перемещения";
			}
			// Multiplayer panel heading and explanation. The explanation tells the player to pay
			// with earned dollars, but no price appears in any of the four languages, and nothing
			// here checks a balance.
			if(multi1) {
				multi1.GetComponent<UILabel>().text = "Мультиплеер доступен";
			}
			if(multi2) {
				multi2.GetComponent<UILabel>().text = "Вы можете приобрести возможность играть по сети со своими товарищами или просто с чужими людьми. Если вы хотите приобрести данный режим игры, то нажмите на кнопку ниже, и расплатитесь заработанными долларами";
			}
			
			// The funds message is the last write in the block, so it is the caption most likely
			// to be skipped when any earlier lookup in the block throws.
			if(enought) {
				enought.GetComponent<UILabel>().text = "Недостаточно средств для покупки! Вы можете заработать просмотрев рекламу, нажав кнопку ниже, либо в течении игры, за каждого зомби будет начисляться вознаграждение! Приятной игры :)";
			}
		}
		
		
		else if(PlayerPrefs.GetString("lang") =="English") {
			// Reached only when "lang" holds exactly "English". Because Start has just reset the
			// value unless "options" is 1, this block, like the two after it, runs only on
			// launches where "options" was already 1.
			if(internet) {
				internet.GetComponent<UILabel>().text = "To receive money for viewing ads, you must have Internet connection on your device, including the Internet and try again!";
			}
			// English tips. The field, not the string, ties the four versions together: plabel3
			// shows whichever of the four plabel3 literals belongs to the stored name, and no code
			// compares or cross-checks the translations.
			if(plabel1) {
				plabel1.GetComponent<UILabel>().text = "During the battle, for each dead zombies you will be charged a fee. You'll be able to spend it in the shop to buy weapons!";
			}
			if(plabel2) {
				plabel2.GetComponent<UILabel>().text = "Use our bonuses, view advertisements and earn money at the expense! Participate in the development of games, subscribe to our pages in social networks! To express their opinions, share lessons learned. Express new ideas for the game. Best wishes will be taken into account, and you enter the list of people who will be privileged.";
			}
			if(plabel3) {
				plabel3.GetComponent<UILabel>().text = "The gun is good for both the near and far for a fight. Use the button to run, remember that when the sight is reduced sensitivity control for ease of aiming. This is very useful if you will often work with a sniper rifle. This is especially important in a multiplayer game, possessing the gun once, you will leave far behind all its competitors.";
			}
			if(plabel4) {
				plabel4.GetComponent<UILabel>().text = "By purchasing one option multiplayer, you can fight with your friends in real time. Choose a location to your liking, and prove to everyone that you are the best!";
			}
			if(plabel5) {
				plabel5.GetComponent<UILabel>().text = "Buy in store suitable for a particular job weapons. Teach them correctly and you polzvaotsya nikoga no problems.";
			}
			if(plabel6) {
				plabel6.GetComponent<UILabel>().text = "The game is constantly evolving, and it introduced the best ideas, which you leave in otschyvah Google Play, leave your opinion about the game, but remember, the positive evaluation stimulate work on the game!";
			}
			if(plabel7) {
				plabel7.GetComponent<UILabel>().text = "The grenade launcher is very cool to cope with the enemy, and even better with a bunch of enemies, even in the far distance. Do not forget to buy military equipment to his arms.";
			}
			if(plabel8) {
				plabel8.GetComponent<UILabel>().text = "You can improve your health by acquiring additional in-store health, believe it is useful to you!";
			}
			if(plabel9) {
				plabel9.GetComponent<UILabel>().text = "To play in multiplayer mode, you must have a good connection to the Internet, it copes with WI-FI, or 3G connection. 2G for this is not well suited.";
			}
			if(plabel10) {
				plabel10.GetComponent<UILabel>().text = "Participate in our Polls and surveys conducted on our pages on social networks. The best ideas will be used in the game, and the authors of these ideas will be awarded in the game. In the form of the same tips, indicating the author! Become famous!";
			}
			if(plabel11) {
				plabel11.GetComponent<UILabel>().text = "Drawing on their friends in our game, you greatly help the development of the game. Gather your team and arrange daily military battles!";
			}
			if(plabel12) {
				plabel12.GetComponent<UILabel>().text = "Multiple languages embedded in the game allow you to play people in different countries. To defend the honor of their country in a multiplayer game!";
			}
			if(plabel13) {
				plabel13.GetComponent<UILabel>().text = "Graphics settings allow the game to get better performance on various devices, test and select the most optimal mode of the game for themselves.";
			}
			if(plabel14) {
				plabel14.GetComponent<UILabel>().text = "Remember that different devices on the game's performance may differ, so may need correction of the selected settings!";
			}
			// English briefings. No length is checked anywhere, so a longer or shorter translation
			// reaches the label exactly as written.
			if(label1) {
				label1.GetComponent<UILabel>().text = "In the old secret bunker scientists conducted experiments on human flesh, but something they have gone wrong. The virus broke free and began to spread at a breakneck pace. You requested to stop the spread of malicious batsily. At your disposal a full arsenal of weapons. But to get it will have to work. Earn money by killing zombies. Use unlimited bonuses view ads and buy weapons, and luck is on your side!";
			}
			if(label2) {
				label2.GetComponent<UILabel>().text = "Well, you and was a baptism of fire. Do you have something in your purse a stock of money. He will be stupid to spend. Prepare for the next battle, upgrade your fighting arsenal. Bribery of cartridges, do not forget about grenades and other weapons! Command has come up for you a new job. Be ready to fight against evil!";
			}
			if(label3) {
				label3.GetComponent<UILabel>().text = "You're doing fine, scientists saved. But the virus has spread. Now he entered the underground tunnels and distributed further. Pull yourself together with the forces fighting buy a toy and more serious attack! Do not forget to support developers Rate this game to your liking, but know very positive assessment of her support! Take part in the development of the game, join our group in social networks, and tell me how to make the game even better! Thank you for us.";
			}
			if(label4) {
				label4.GetComponent<UILabel>().text = "In the cave under the influence of natural ventilation virus spread faster than we thought. Last until reinforcements, fire back from all trunks. Zlobarey pelted with grenades, or give them a sniff at something serious! Remember that you can improve your health by buying in a store extra health.";
			}
			if(label5) {
				label5.GetComponent<UILabel>().text = "Ok, you're a real fighter! Specially prepared for you to command a new job. We can not cope with the virus, he had already made his way to the hospital and elsewhere in the city. Now you need to clean a hospital, where he was treated the daughter of our general. Do not let evil defeat you. Show yourself a man, and can be more forgiving General to you! Do not forget to buy ammo, they will be useful to you.";
			}
			if(label6) {
				label6.GetComponent<UILabel>().text = "Great, man! General thrilled, he transferred to the account you $ 1000, to dispose of them at its discretion. Upgrade your weapons, medical treatment, or bribe cartridges. Now you need to provide cover for survivors in the hospital. Bay with all barrels, and survival. You will find a lot of new jobs!";
			}
			if(label7) {
				label7.GetComponent<UILabel>().text = "All very cool, you're in good standing with the command. Therefore you charged this time not very dusty job for. On one of our military depots bred these fucking hell. Make it so that they no longer there ever. Bribery of grenades, let them smell the gunpowder! Do not forget to be with us in social networks, helping to make the game even better!";
			}
			if(label8) {
				label8.GetComponent<UILabel>().text = "It's time to have some fun on the adult, buy grenades, grenade launchers and other implements. Command decided to destroy the warehouse, which is infested zombakami. Destroy them all and blow up the warehouse! The command does not remain in your debt, before the general will personally ask for your big men, do not let them, and you will be rewarded!";
			}
			if(label9) {
				label9.GetComponent<UILabel>().text = "General personally transferred to you at the expense of $ 1,500, Spend them as you want. You'll get a new job, you go to the most dangerous area of the city, you have no idea what you will encounter. Get ready for a serious case and to destroy all the evil! Citizens want to live in peace!";
			}
			if(label10) {
				label10.GetComponent<UILabel>().text = "Well, that's it's time to fly! You have allocated to support helicopter with him will be much calmer. Have cleaned creatures from the air. You most likely will need sniper rifles, so if you have not yet bought, then worked on this! Do not forget about our bonuses, they are not limited, and you can refill your account forever! Be with us in the social. networks, and tell me your opinion about passed missions!";
			}
			if(label11) {
				label11.GetComponent<UILabel>().text = "Flew, but now it's time again under the ground! On a subway station there is something strange, probably a virus from an old bunker and entered there, they are just close by. Cleanse metro station from the evil creatures! Try grenades, the thing is very effective!";
			}
			if(label12) {
				label12.GetComponent<UILabel>().text = "Everything goes according to plan, most of the creatures destroyed, but the wall was formed tear when you fired your weapon. We'll have to work again. How not the way the evacuation of the surviving personnel subway, your task is to ensure that they cover, and let them go quietly in the subway car. Ostrelivaysya of creatures, and will not allow them to attack civilian!";
			}
			if(label13) {
				label13.GetComponent<UILabel>().text = "In one of the oldest castles vrmeni the Great Patriotic War, which houses our secret camp revealed the presence of the virus, but it Vilim mutated and now applies with even greater speed. To whatever you fight him, because as you know you have one immune to these creatures. By the way the rebels zombaki bit too old, it's probably Fritz, who fought during the war. Give them the heat! Scatter their guts on the walls!";
			}
			if(label14) {
				label14.GetComponent<UILabel>().text = "Excellent, excellent! Everything is always passed on hurray. But for you there is still a job of work. Provide cover survivors commandos, they should take all the equipment from the camp, until it fell into the hands of other people. You can not even imagine how dangerous this equipment, they say it was associated with experiments on human beings. In general think of myself, and do it right! Owe you command will be left!";
			}
			
			// English menu and social captions. The VK and Facebook captions are plain text: this
			// component attaches no click behavior or link to any label.
			if(Exit) {
				Exit.GetComponent<UILabel>().text = "Exit";
			}
			if(About) {
				About.GetComponent<UILabel>().text = "Stay with us";
			}
			if(Soc) {
				Soc.GetComponent<UILabel>().text = "Follow us on social networks";
			}
			if(VK) {
				VK.GetComponent<UILabel>().text = "We vkontakte";
			}
			if(Facebook) {
				Facebook.GetComponent<UILabel>().text = "We Facebook";
			}
			if(Interes) {
				Interes.GetComponent<UILabel>().text = "Express their ideas, and ask questions. We will answer. Help us make the game even more interesting";
			}
			if(Rate) {
				Rate.GetComponent<UILabel>().text = "Join this group";
			}
			if(Options) {
				Options.GetComponent<UILabel>().text = "Options";
			}
			if(Language) {
				Language.GetComponent<UILabel>().text = "Language";
			}
			if(Language1) {
				Language1.GetComponent<UILabel>().text = "Choose your language";
			}
			if(Language_back) {
				Language_back.GetComponent<UILabel>().text = "Back";
			}
			// English earn-money captions. Caption length varies between blocks; GetMoney, for
			// example, is one short word here and two words in the Spanish and Portuguese blocks.
			// The widest of the four is the one to check when the button's size changes.
			if(GetMoney) {
				GetMoney.GetComponent<UILabel>().text = "Win";
			}
			if(GetMoney_text) {
				GetMoney_text.GetComponent<UILabel>().text = "You can get into your account $ 1000 looking at the ads, or join a group vkontakte. Thus, you strongly support us!";
			}
			if(GetMoney_back) {
				GetMoney_back.GetComponent<UILabel>().text = "Back";
			}
			if(GetMoney_get) {
				GetMoney_get.GetComponent<UILabel>().text = "See advertisement";
			}
			if(Weapons) {
				Weapons.GetComponent<UILabel>().text = "Weapon";
			}
			if(Ammo) {
				Ammo.GetComponent<UILabel>().text = "Ammo";
			}
			if(Health) {
				Health.GetComponent<UILabel>().text = "Health";
			}
			// English location captions. These seven headings and the mission titles below are
			// separate fields, so renaming a location's heading does not change its mission
			// titles.
			if(Subway) {
				Subway.GetComponent<UILabel>().text = "Battle in the metro";
			}
			if(Castle) {
				Castle.GetComponent<UILabel>().text = "Old Castle";
			}
			if(Bunker) {
				Bunker.GetComponent<UILabel>().text = "Bunker Soviet times";
			}
			if(Tunnel) {
				Tunnel.GetComponent<UILabel>().text = "Underground tunnel";
			}
			if(City) {
				City.GetComponent<UILabel>().text = "Battle of the neighborhood";
			}
			if(Hospital) {
				Hospital.GetComponent<UILabel>().text = "Hospital";
			}
			if(Sklad) {
				Sklad.GetComponent<UILabel>().text = "Military stores";
			}
			// English mission pairs: twenty-eight writes in the same location and suffix order as
			// the other blocks. Each field is guarded alone, so a scene that assigns only a
			// location's title fields gets titles without descriptions.
			if(Hospital_title1) {
				Hospital_title1.GetComponent<UILabel>().text = "Revenge";
			}
			if(Hospital_text1) {
				Hospital_text1.GetComponent<UILabel>().text = "During the performance of tasks, our troops have suffered serious losses. These creatures made their way even in the hospital. Avenge his, unchtozh all the evil in the hospital.";
			}
			if(Hospital_title2) {
				Hospital_title2.GetComponent<UILabel>().text = "Evacuation";
			}
			if(Hospital_text2) {
				Hospital_text2.GetComponent<UILabel>().text = "From the hospital evakuyuiruyut survivors. Ensure that they cover. Bay of all barrels!";
			}
			if(Bunker_title1) {
				Bunker_title1.GetComponent<UILabel>().text = "Trimming";
			}
			if(Bunker_text1) {
				Bunker_text1.GetComponent<UILabel>().text = "In the old secret bunker Soviet times, as a result of experiments on human beings was an emergency, the virus broke free and infected the entire staff. Your task is to clean up the area from infection.";
			}
			if(Bunker_title2) {
				Bunker_title2.GetComponent<UILabel>().text = "Protecting scientists";
			}
			if(Bunker_text2) {
				Bunker_text2.GetComponent<UILabel>().text = "As you could see in the bunker and the survivors were people who did not get the virus. Now your task is to protect survivors from infected scientists, before the arrival of the special forces.";
			}
			if(Tunnel_title1) {
				Tunnel_title1.GetComponent<UILabel>().text = "Angry tunnel";
			}
			if(Tunnel_text1) {
				Tunnel_text1.GetComponent<UILabel>().text = "Spread of the virus nothing could stop, and he spread the ventilation shaft deep into podzmenyh communications. According to intelligence reports in one of the tunnels were seen infected, destroy them all!";
			}
			if(Tunnel_title2) {
				Tunnel_title2.GetComponent<UILabel>().text = "Trap";
			}
			if(Tunnel_text2) {
				Tunnel_text2.GetComponent<UILabel>().text = "We have seen how you tried to clean up the tunnel, but in the destruction of the trap could not be avoided. Now your task is to hold out until reinforcements. Was defended as you can, use available weapons!";
			}
			if(Sklad_title1) {
				Sklad_title1.GetComponent<UILabel>().text = "Stripping warehouses";
			}
			if(Sklad_text1) {
				Sklad_text1.GetComponent<UILabel>().text = "Our military depots seen positive activity, you are going to one of them. Destroy all mutants, use the whole arsenal of weapons. Believe me, you will be useful grenades!";
			}
			if(Sklad_title2) {
				Sklad_title2.GetComponent<UILabel>().text = "The destroy warehouse";
			}
			if(Sklad_text2) {
				Sklad_text2.GetComponent<UILabel>().text = "Apparently not so simple turned out to kill all the creatures, they schimyatsya everywhere, command decided to destroy the warehouse together with all assholes. Undermine and blow up our warehouses. The command will be enough!";
			}
			if(City_title1) {
				City_title1.GetComponent<UILabel>().text = "Danger district";
			}
			if(City_text1) {
				City_text1.GetComponent<UILabel>().text = "All is lost, the virus is already in the city, you're going into the most dangerous area. Wali them all with all the weapons at your disposal, a grenade launcher to help you! :)";
			}
			if(City_title2) {
				City_title2.GetComponent<UILabel>().text = "Attack from the air";
			}
			if(City_text2) {
				City_text2.GetComponent<UILabel>().text = "Has become so dangerous to be on the ground that the command decided to protect you, to help you sent the chopper. Ostrelivay freaks from the air! And do not forget about a new weapon!";
			}
			if(Castle_title1) {
				Castle_title1.GetComponent<UILabel>().text = "The siege of the castle";
			}
			if(Castle_text1) {
				Castle_text1.GetComponent<UILabel>().text = "The virus is spread everywhere, and even the dead from their graves began vstavat. And as you know in the old castle battles took place during the Great Patriotic War. Older zombaki decided to avenge his death. Destroy them all!";
			}
			if(Castle_title2) {
				Castle_title2.GetComponent<UILabel>().text = "Help commandos";
			}
			if(Castle_text2) {
				Castle_text2.GetComponent<UILabel>().text = "Well done, you get your job done, the castle is clean. Yet in one of the rooms remain evil. Provide for withdrawal of special forces, which must take the equipment out of the old castle. Cover them, do not let them die.";
			}
			if(Subway_title1) {
				Subway_title1.GetComponent<UILabel>().text = "Battle in the subway";
			}
			if(Subway_text1) {
				Subway_text1.GetComponent<UILabel>().text = "We could not keep the virus from spreading by underground kommunikatsiyam.Virus entered the subway, you're going to one of the metro stations, where it is concentrated evil. Use rifles, they now can be very useful!";
			}
			if(Subway_title2) {
				Subway_title2.GetComponent<UILabel>().text = "Cover";
			}
			if(Subway_text2) {
				Subway_text2.GetComponent<UILabel>().text = "One of the subway cars decided to use as a defense against the vile creatures to the arrival of the evacuation. Now your task is to cover the surviving staff and allow them to run into the car. Shoot all the creatures!";
			}
			
			// English back captions. Within this block the same word also appears on Language_back
			// and GetMoney_back further up.
			if(Back) {
				Back.GetComponent<UILabel>().text = "Back";
			}
			if(Back2) {
				Back2.GetComponent<UILabel>().text = "Back";
			}
			
			// English battle captions. Since all fourteen share one literal, changing the wording
			// means fourteen identical edits in this block alone.
			if(Game1) {
				Game1.GetComponent<UILabel>().text = "In the battle!";
			}
			if(Game2) {
				Game2.GetComponent<UILabel>().text = "In the battle!";
			}
			if(Game3) {
				Game3.GetComponent<UILabel>().text = "In the battle!";
			}
			if(Game4) {
				Game4.GetComponent<UILabel>().text = "In the battle!";
			}
			if(Game5) {
				Game5.GetComponent<UILabel>().text = "In the battle!";
			}
			if(Game6) {
				Game6.GetComponent<UILabel>().text = "In the battle!";
			}
			if(Game7) {
				Game7.GetComponent<UILabel>().text = "In the battle!";
			}
			if(Game8) {
				Game8.GetComponent<UILabel>().text = "In the battle!";
			}
			if(Game9) {
				Game9.GetComponent<UILabel>().text = "In the battle!";
			}
			if(Game10) {
				Game10.GetComponent<UILabel>().text = "In the battle!";
			}
			if(Game11) {
				Game11.GetComponent<UILabel>().text = "In the battle!";
			}
			if(Game12) {
				Game12.GetComponent<UILabel>().text = "In the battle!";
			}
			if(Game13) {
				Game13.GetComponent<UILabel>().text = "In the battle!";
			}
			if(Game14) {
				Game14.GetComponent<UILabel>().text = "In the battle!";
			}
			
			// English settings captions. Camera_dist holds the draw-distance row caption; the row
			// order on screen is not set here, only the text.
			if(Camera_dist) {
				Camera_dist.GetComponent<UILabel>().text = "Distance drawing";
			}
			if(Quality) {
				Quality.GetComponent<UILabel>().text = "Quality";
			}
			if(Anisotropic) {
				Anisotropic.GetComponent<UILabel>().text = "Aniso-filter";
			}
			if(Contrast) {
				Contrast.GetComponent<UILabel>().text = "Contrast enhancement";
			}
			if(Shadows) {
				Shadows.GetComponent<UILabel>().text = "Shadow";
			}
			if(Volume) {
				Volume.GetComponent<UILabel>().text = "Volume";
			}
			if(Sensitive) {
				Sensitive.GetComponent<UILabel>().text = "Sensitivity";
			}
			if(Movement) {
				Movement.GetComponent<UILabel>().text = "Movement speed";
			}
			// English multiplayer panel. The heading and the explanation are separate fields and
			// may be wired separately.
			if(multi1) {
				multi1.GetComponent<UILabel>().text = "Multiplayer is available";
			}
			if(multi2) {
				multi2.GetComponent<UILabel>().text = "You can purchase the opportunity to play online with his friends or just strangers. If you want to buy this game mode, click on the button below and paid-earned dollars";
			}
			
			// Last write of the English block. No code follows the else-if chain, so after this
			// Start returns.
			if(enought) {
				enought.GetComponent<UILabel>().text = "Not enough money to buy! You can earn ad viewing by clicking the button below, or in the course of the game, for each zombie will be charged a fee! Enjoy the game :)";
			}
		}
		else if(PlayerPrefs.GetString("lang") =="Español") {
			// The key "Español" contains a non-ASCII ñ. Ordinal comparison works on UTF-16 code
			// units, so a stored value with the precomposed ñ (one unit) matches, while n followed
			// by a combining tilde (two units) does not. Whatever writes "lang" must produce
			// exactly the characters of this literal, and the source file must keep its encoding
			// so the literal itself stays intact.
			if(internet) {
				internet.GetComponent<UILabel>().text = "Para recibir dinero por ver anuncios, debe tener conexión a Internet en su dispositivo, incluyendo Internet y vuelve a intentarlo!";
			}
			// Spanish tips. Each tip is one literal per block, found at the same position in each;
			// rewording a tip means editing four literals, one per language.
			if(plabel1) {
				plabel1.GetComponent<UILabel>().text = "Durante la batalla, para cada uno de zombies muertos se le cobrará una tarifa. Usted será capaz de gastar en la tienda para comprar las armas!";
			}
			if(plabel2) {
				plabel2.GetComponent<UILabel>().text = "Utilice nuestros bonos, ver anuncios y ganar dinero a costa! Participar en el desarrollo de juegos, suscríbase a nuestras páginas en las redes sociales! Para expresar sus opiniones, compartir las lecciones aprendidas. Exprese nuevas ideas para el juego. Mis mejores deseos se tendrán en cuenta, y entran en la lista de personas que serán privilegiados.";
			}
			if(plabel3) {
				plabel3.GetComponent<UILabel>().text = "La pistola es bueno tanto para la cerca y de lejos para una pelea. Utilice el botón para ejecutar, recuerda que cuando la vista se reduce el control de sensibilidad para la facilidad de apuntar. Esto es muy útil si usted a menudo trabajar con un rifle de francotirador. Esto es especialmente importante en un juego multijugador, que posee el arma una vez, se le deja muy atrás a todos sus competidores.";
			}
			if(plabel4) {
				plabel4.GetComponent<UILabel>().text = "Con la compra de una opción de multijugador, se puede luchar con tus amigos en tiempo real. Elija una ubicación para su gusto, y demostrar a todos que usted es el mejor!";
			}
			if(plabel5) {
				plabel5.GetComponent<UILabel>().text = "Comprar en la tienda adecuada para una determinada armas de empleo. Enséñeles correctamente y polzvaotsya nikoga ningún problema.";
			}
			if(plabel6) {
				plabel6.GetComponent<UILabel>().text = "El juego está en constante evolución, e introdujo las mejores ideas, que usted deja en otschyvah Google Play, dejar tu opinión sobre el juego, pero recuerde, la evaluación positiva a estimular el trabajo en el juego!";
			}
			if(plabel7) {
				plabel7.GetComponent<UILabel>().text = "El lanzagranadas es muy bueno para hacer frente al enemigo, y aún mejor con un montón de enemigos, incluso en la distancia. No te olvides de comprar equipo militar a sus brazos.";
			}
			if(plabel8) {
				plabel8.GetComponent<UILabel>().text = "Usted puede mejorar su salud mediante la adquisición adicional de salud dentro de la tienda, creo que es útil para usted!";
			}
			if(plabel9) {
				plabel9.GetComponent<UILabel>().text = "Para jugar en modo multijugador, debe tener una buena conexión a Internet, que hace frente a WI-FI o 3G. 2G para esto no es muy adecuado.";
			}
			if(plabel10) {
				plabel10.GetComponent<UILabel>().text = "Participe en nuestras encuestas y encuestas realizadas en nuestras páginas en las redes sociales. Las mejores ideas serán utilizados en el juego, y los autores de estas ideas serán otorgados en el juego. En la forma de los mismos consejos, indicando el autor! Hazte famoso!";
			}
			if(plabel11) {
				plabel11.GetComponent<UILabel>().text = "Sobre la base de sus amigos en nuestro juego, ayuda en gran medida el desarrollo del juego. Reúna a su equipo y organizar batallas militares diarias!";
			}
			if(plabel12) {
				plabel12.GetComponent<UILabel>().text = "Múltiples idiomas integrados en el juego le permiten jugar personas de diferentes países. Para defender el honor de su país en una partida multijugador!";
			}
			if(plabel13) {
				plabel13.GetComponent<UILabel>().text = "Configuración de gráficos permiten el juego para obtener un mejor rendimiento en diversos dispositivos, prueba y seleccionar el modo más óptimo del juego por sí mismos.";
			}
			if(plabel14) {
				plabel14.GetComponent<UILabel>().text = "Recuerde que los diferentes dispositivos en el rendimiento del juego pueden variar, así pueden necesitar corrección de los ajustes seleccionados!";
			}
			// Spanish briefings. Nothing checks mission progress: all fourteen are written
			// regardless of which missions the player has reached.
			if(label1) {
				label1.GetComponent<UILabel>().text = "En los viejos científicos secretos bunker hecho experimentos con carne humana, sino algo que ha ido mal. El virus se liberó y comenzó a extenderse a un ritmo vertiginoso. Ha solicitado a detener la propagación de batsily malicioso. A su disposición un arsenal de armas. Pero para conseguirlo tendrá que trabajar. Gana dinero por matar zombies. Utilice bonificaciones ilimitadas ver anuncios y comprar armas, y la suerte está de su lado!";
			}
			if(label2) {
				label2.GetComponent<UILabel>().text = "Bueno, y era un bautismo de fuego. ¿Tiene algo en su bolso un stock de dinero. Él será estúpido gastar. Prepararse para la siguiente batalla, actualizar su arsenal de lucha. El soborno de los cartuchos, no te olvides de granadas y otras armas! Comando ha creado para ti un nuevo trabajo. Esté preparado para luchar contra el mal!";
			}
			if(label3) {
				label3.GetComponent<UILabel>().text = "Lo estás haciendo bien, los científicos guardan. Pero el virus se ha propagado. Ahora entró en los túneles subterráneos y distribuida. Contrólate con las fuerzas de lucha compran un juguete y el ataque más grave! No te olvides de apoyar a los desarrolladores Califica este juego a tu gusto, pero saben balance muy positivo de su apoyo! Participar en el desarrollo del juego, unirse a nuestro grupo en las redes sociales, y dime cómo hacer que el juego sea aún mejor! Gracias por usted.";
			}
			if(label4) {
				label4.GetComponent<UILabel>().text = "En la cueva bajo la influencia del virus de la ventilación natural propagarse más rápido de lo que pensábamos. Última hasta que los refuerzos, devolver el fuego de todas las troncales. Zlobarey una lluvia de granadas, o darles una aspiración a algo serio! Recuerde que usted puede mejorar su salud mediante la compra en una tienda de salud adicional.";
			}
			if(label5) {
				label5.GetComponent<UILabel>().text = "Ok, eres un verdadero luchador! Preparado especialmente para que usted mando un nuevo trabajo. No podemos hacer frente al virus, que ya había hecho su camino al hospital y en otros lugares en la ciudad. Ahora lo que necesita para limpiar un hospital, donde fue tratado con la hija de nuestro general. No dejes que el mal derrota ti. Muéstrate un hombre, y puede ser más tolerantes General a usted! No te olvides de comprar munición, que serán de utilidad para usted.";
			}
			if(label6) {
				label6.GetComponent<UILabel>().text = "Grande, hombre! General emocionó, fue transferido a la cuenta que $ 1000, para disponer de ellos a su discreción. Mejora tus armas, tratamiento médico, o cartuchos de sobornos. Ahora tiene que dar cobertura a los sobrevivientes en el hospital. Bay con todos los barriles, y la supervivencia. Usted encontrará una gran cantidad de nuevos puestos de trabajo!";
			}
			if(label7) {
				label7.GetComponent<UILabel>().text = "Todo muy fresco, usted está en buena posición con el comando. Por lo tanto, esto no cobrará el tiempo de trabajo con mucho polvo para. En uno de nuestros depósitos militares criado estos puto infierno. Hazlo para que ya no hay nunca. Soborno de granadas, los dejó oler el pólvora! No se olvide de estar con nosotros en las redes sociales, ayudando a hacer el juego aún mejor!";
			}
			if(label8) {
				label8.GetComponent<UILabel>().text = "Es hora de pasar un buen rato en el adulto, comprar granadas, lanzagranadas y otros implementos. Comando decidió destruir el almacén, que está infestado zombakami. Destruye todos ellos y volar el almacén! El comando no se queda en deuda con usted, antes de la voluntad general personalmente solicitar que sus hombres grandes, no deje que ellos, y usted será recompensado!";
			}
			if(label9) {
				label9.GetComponent<UILabel>().text = "General transfiere personalmente a usted en el gasto de $ 1.500, gastarlas como quiera. Obtendrás un nuevo trabajo, vas a la zona más peligrosa de la ciudad, no tienes idea de lo que vas a encontrar. ¡Prepárate para un caso grave y destruir todo el mal! Los ciudadanos quieren vivir en paz!";
			}
			if(label10) {
				label10.GetComponent<UILabel>().text = "Bueno, eso es el momento de volar! Usted ha asignado para apoyar helicóptero con él será mucho más tranquilo. Tener criaturas limpiado desde el aire. Lo más probable es que tenga rifles de francotirador, así que si aún no has comprado, luego trabajó en esto! No se olvide de nuestros bonos, que no se limitan, y usted puede recargar su cuenta para siempre! Quédate con nosotros en el social. redes, y me dicen su opinión acerca de las misiones pasadas!";
			}
			if(label11) {
				label11.GetComponent<UILabel>().text = "Flew, pero ahora es el momento de nuevo bajo el suelo! En una estación de metro que hay algo extraño, probablemente un virus de un viejo búnker y entró allí, ellos son sólo cerca. Limpie la estación de metro de las criaturas del mal! Trate de granadas, la cosa es muy eficaz!";
			}
			if(label12) {
				label12.GetComponent<UILabel>().text = "Todo va según lo previsto, la mayoría de las criaturas destruida, pero la pared se formó lágrima cuando te despidan tu arma. Vamos a tener que trabajar de nuevo. ¿Cómo no la forma en que la evacuación del personal de sobrevivir metro, su tarea consiste en garantizar que se cubren, y que se vayan tranquilamente en el vagón del metro. Ostrelivaysya de las criaturas, y no permitirá que ataquen civil!";
			}
			if(label13) {
				label13.GetComponent<UILabel>().text = "En uno de los castillos más antiguos vrmeni la Gran Guerra Patria, donde se encuentra nuestro campamento secreto reveló la presencia del virus, pero Vilim mutado y ahora se aplica con mayor velocidad. Para cualquier cosa que pelear con él, porque como usted sabe que tiene uno inmune a estas criaturas. Por cierto los rebeldes zombaki poco demasiado viejo, es probablemente Fritz, que luchó durante la guerra. Darles el calor! Esparce sus agallas en las paredes!";
			}
			if(label14) {
				label14.GetComponent<UILabel>().text = "Excelente, excelente! Todo es siempre trasmitido hurra. Pero para que todavía hay un trabajo de trabajo. Proporcionar a los supervivientes de la cubierta comandos, deben tener todo el equipo del campamento, hasta que cayó en manos de otras personas. Ni siquiera se puede imaginar cómo este equipo peligroso, dicen que se asoció con experimentos en seres humanos. En general, tienen sobre mí mismo, y hacerlo bien! Owe te mando será dejado!";
			}
			
			// Spanish menu and social captions: eleven writes, Exit through Language_back, each
			// behind its own guard.
			if(Exit) {
				Exit.GetComponent<UILabel>().text = "Salida";
			}
			if(About) {
				About.GetComponent<UILabel>().text = "Quédate con nosotros";
			}
			if(Soc) {
				Soc.GetComponent<UILabel>().text = "Síguenos en las redes sociales";
			}
			if(VK) {
				VK.GetComponent<UILabel>().text = "Nos Vkontakte";
			}
			if(Facebook) {
				Facebook.GetComponent<UILabel>().text = "Estamos en Facebook";
			}
			if(Interes) {
				Interes.GetComponent<UILabel>().text = "Exprese sus ideas, y hacer preguntas. Vamos a responder. Ayúdanos a hacer el juego aún más interesante";
			}
			if(Rate) {
				Rate.GetComponent<UILabel>().text = "Formar parte de este grupo";
			}
			if(Options) {
				Options.GetComponent<UILabel>().text = "Opciones";
			}
			if(Language) {
				Language.GetComponent<UILabel>().text = "Idioma";
			}
			if(Language1) {
				Language1.GetComponent<UILabel>().text = "Elija su idioma";
			}
			// Spanish Language_back uses the same literal as GetMoney_back, Back and Back2 in this
			// block, so a change to it belongs in all four lines.
			if(Language_back) {
				Language_back.GetComponent<UILabel>().text = "Hace";
			}
			// Spanish earn-money captions. GetMoney_text writes the amount with a dot as the
			// thousands separator. It is literal text, not formatted from a number, so no culture
			// setting changes it.
			if(GetMoney) {
				GetMoney.GetComponent<UILabel>().text = "Obtener dinero";
			}
			if(GetMoney_text) {
				GetMoney_text.GetComponent<UILabel>().text = "Puede entrar en su cuenta de $ 1.000 mirar los anuncios, o unirse a un grupo de Vkontakte. Por lo tanto, usted nos apoya fuertemente!";
			}
			if(GetMoney_back) {
				GetMoney_back.GetComponent<UILabel>().text = "Hace";
			}
			if(GetMoney_get) {
				GetMoney_get.GetComponent<UILabel>().text = "Ver anuncio";
			}
			if(Weapons) {
				Weapons.GetComponent<UILabel>().text = "Armas";
			}
			if(Ammo) {
				Ammo.GetComponent<UILabel>().text = "Munición";
			}
			if(Health) {
				Health.GetComponent<UILabel>().text = "Salud";
			}
			// Spanish location captions. The Hospital caption has the same spelling as in the
			// English block but is still written here. Without this write the label would keep its
			// scene text, not the English one.
			if(Subway) {
				Subway.GetComponent<UILabel>().text = "Batalla en el metro";
			}
			if(Castle) {
				Castle.GetComponent<UILabel>().text = "Castillo Viejo";
			}
			if(Bunker) {
				Bunker.GetComponent<UILabel>().text = "Tiempos soviéticos Bunker";
			}
			if(Tunnel) {
				Tunnel.GetComponent<UILabel>().text = "Túnel subterráneo";
			}
			if(City) {
				City.GetComponent<UILabel>().text = "Batalla del barrio";
			}
			if(Hospital) {
				Hospital.GetComponent<UILabel>().text = "Hospital";
			}
			if(Sklad) {
				Sklad.GetComponent<UILabel>().text = "Tiendas militares";
			}
			// Spanish mission pairs. The suffix 1 and 2 fields are independent: assigning only a
			// location's _title1 and _text1 translates the first mission's captions and leaves the
			// second untouched.
			if(Hospital_title1) {
				Hospital_title1.GetComponent<UILabel>().text = "Venganza";
			}
			if(Hospital_text1) {
				Hospital_text1.GetComponent<UILabel>().text = "Durante la realización de tareas, nuestras tropas han sufrido graves pérdidas. Estas criaturas se dirigieron incluso en el hospital. Vengar a su, unchtozh todo el mal en el hospital.";
			}
			if(Hospital_title2) {
				Hospital_title2.GetComponent<UILabel>().text = "Evacuación";
			}
			if(Hospital_text2) {
				Hospital_text2.GetComponent<UILabel>().text = "A partir de los supervivientes evakuyuiruyut hospital. Asegúrese de que cubran. Bahía de todos los barriles!";
			}
			if(Bunker_title1) {
				Bunker_title1.GetComponent<UILabel>().text = "Guarnición";
			}
			if(Bunker_text1) {
				Bunker_text1.GetComponent<UILabel>().text = "En los viejos tiempos soviéticos búnker secreto, como resultado de los experimentos con seres humanos era una emergencia, el virus se liberó y se infectó todo el personal. Su tarea es limpiar el área de la infección.";
			}
			if(Bunker_title2) {
				Bunker_title2.GetComponent<UILabel>().text = "La protección de los científicos";
			}
			if(Bunker_text2) {
				Bunker_text2.GetComponent<UILabel>().text = "Como se podía ver en el búnker y los sobrevivientes fueron personas que no recibieron el virus. Ahora su tarea es proteger a los sobrevivientes de los científicos infectados, antes de la llegada de las fuerzas especiales.";
			}
			if(Tunnel_title1) {
				Tunnel_title1.GetComponent<UILabel>().text = "Túnel enojado";
			}
			if(Tunnel_text1) {
				Tunnel_text1.GetComponent<UILabel>().text = "La diseminación del virus de la nada podía parar, y difundir el pozo de ventilación profundamente en comunicaciones podzmenyh. De acuerdo con informes de inteligencia en uno de los túneles fueron vistos infectado, destruir a todos!";
			}
			if(Tunnel_title2) {
				Tunnel_title2.GetComponent<UILabel>().text = "Trampa";
			}
			if(Tunnel_text2) {
				Tunnel_text2.GetComponent<UILabel>().text = "Hemos visto cómo se trató de limpiar el túnel, pero en la destrucción de la trampa no se pudo evitar. Ahora su tarea es mantener a cabo hasta que los refuerzos. Fue defendido como puedas, utiliza las armas disponibles!";
			}
			if(Sklad_title1) {
				Sklad_title1.GetComponent<UILabel>().text = "Excluyendo almacenes";
			}
			if(Sklad_text1) {
				Sklad_text1.GetComponent<UILabel>().text = "Nuestros depósitos militares vistos actividad positiva en ynapravlyaetes uno de ellos. Destruye todos los mutantes, utilizar todo el arsenal de armas. Créame, usted será granadas útiles!";
			}
			if(Sklad_title2) {
				Sklad_title2.GetComponent<UILabel>().text = "La destrucción del almacén";
			}
			if(Sklad_text2) {
				Sklad_text2.GetComponent<UILabel>().text = "Al parecer no es tan simple resultaron matar a todas las criaturas, que schimyatsya todas partes, comando decidió destruir el almacén junto con todos los pendejos. Socavar y hacer estallar nuestros almacenes. El comando será suficiente!";
			}
			if(City_title1) {
				City_title1.GetComponent<UILabel>().text = "Zona de peligro";
			}
			if(City_text1) {
				City_text1.GetComponent<UILabel>().text = "Todo está perdido, el virus ya está en la ciudad, vas a entrar a la zona más peligrosa. Wali todos ellos con todas las armas a su disposición, un lanzagranadas para ayudarle! :)";
			}
			if(City_title2) {
				City_title2.GetComponent<UILabel>().text = "Ataque desde el aire";
			}
			if(City_text2) {
				City_text2.GetComponent<UILabel>().text = "СHa llegado a ser tan peligroso estar en la base de que el comando decidió proteger a usted, para ayudar a que haya enviado el helicóptero. Ostrelivay asusta desde el aire! Y no se olvide de una nueva arma!";
			}
			if(Castle_title1) {
				Castle_title1.GetComponent<UILabel>().text = "El asedio del castillo";
			}
			if(Castle_text1) {
				Castle_text1.GetComponent<UILabel>().text = "El virus se propaga por todas partes, e incluso a los muertos de sus tumbas comenzó vstavat. Y como ustedes saben, en las antiguas batallas castillo tuvo lugar durante la Gran Guerra Patria. Zombaki Mayores decidieron vengar su muerte. Destruye a todos!";
			}
			if(Castle_title2) {
				Castle_title2.GetComponent<UILabel>().text = "Comandos Ayuda";
			}
			if(Castle_text2) {
				Castle_text2.GetComponent<UILabel>().text = "Bien hecho, usted consigue hacer su trabajo, zaomk limpio. Sin embargo, en una de las habitaciones siendo mal. Proveer para la retirada de las fuerzas especiales, que deben tomar el equipo fuera del antiguo castillo. Cubra ellos, no dejarlos morir.";
			}
			if(Subway_title1) {
				Subway_title1.GetComponent<UILabel>().text = "Batalla en el metro";
			}
			if(Subway_text1) {
				Subway_text1.GetComponent<UILabel>().text = "No pudimos evitar que el virus se propague por kommunikatsiyam.Virus subterráneo entró en el metro, usted va a una de las estaciones de metro, donde se concentra el mal. Utilice rifles, que ahora pueden ser muy útiles!";
			}
			if(Subway_title2) {
				Subway_title2.GetComponent<UILabel>().text = "Cubierta";
			}
			if(Subway_text2) {
				Subway_text2.GetComponent<UILabel>().text = "Uno de los vagones del metro decidió utilizar como defensa contra las viles criaturas a la llegada de la evacuación. Ahora su tarea es cubrir el personal sobrevivir y permitir que se ejecuten en el coche. Dispara a todas las criaturas!";
			}
			
			// Spanish Back and Back2. Between the three non-Russian blocks the back word differs,
			// but within each block it is one literal repeated on four fields.
			if(Back) {
				Back.GetComponent<UILabel>().text = "Hace";
			}
			if(Back2) {
				Back2.GetComponent<UILabel>().text = "Hace";
			}
			
			// Spanish battle captions. All fourteen carry one string, so a button's caption never
			// shows which mission it starts.
			if(Game1) {
				Game1.GetComponent<UILabel>().text = "En la batalla!";
			}
			if(Game2) {
				Game2.GetComponent<UILabel>().text = "En la batalla!";
			}
			if(Game3) {
				Game3.GetComponent<UILabel>().text = "En la batalla!";
			}
			if(Game4) {
				Game4.GetComponent<UILabel>().text = "En la batalla!";
			}
			if(Game5) {
				Game5.GetComponent<UILabel>().text = "En la batalla!";
			}
			if(Game6) {
				Game6.GetComponent<UILabel>().text = "En la batalla!";
			}
			if(Game7) {
				Game7.GetComponent<UILabel>().text = "En la batalla!";
			}
			if(Game8) {
				Game8.GetComponent<UILabel>().text = "En la batalla!";
			}
			if(Game9) {
				Game9.GetComponent<UILabel>().text = "En la batalla!";
			}
			if(Game10) {
				Game10.GetComponent<UILabel>().text = "En la batalla!";
			}
			if(Game11) {
				Game11.GetComponent<UILabel>().text = "En la batalla!";
			}
			if(Game12) {
				Game12.GetComponent<UILabel>().text = "En la batalla!";
			}
			if(Game13) {
				Game13.GetComponent<UILabel>().text = "En la batalla!";
			}
			if(Game14) {
				Game14.GetComponent<UILabel>().text = "En la batalla!";
			}
			
			// Spanish settings captions: eight writes in the order Camera_dist, Quality,
			// Anisotropic, Contrast, Shadows, Volume, Sensitive, Movement.
			if(Camera_dist) {
				Camera_dist.GetComponent<UILabel>().text = "Dibujo distancia";
			}
			if(Quality) {
				Quality.GetComponent<UILabel>().text = "Calidad";
			}
			if(Anisotropic) {
				Anisotropic.GetComponent<UILabel>().text = "Anizo-filtr";
			}
			if(Contrast) {
				Contrast.GetComponent<UILabel>().text = "Mejora de contraste";
			}
			if(Shadows) {
				Shadows.GetComponent<UILabel>().text = "Sombra";
			}
			if(Volume) {
				Volume.GetComponent<UILabel>().text = "Volumen";
			}
			if(Sensitive) {
				Sensitive.GetComponent<UILabel>().text = "Sensibilidad";
			}
			if(Movement) {
				Movement.GetComponent<UILabel>().text = "Velocidad de desplazamiento";
			}
			// Spanish multiplayer panel. As in the other blocks, it holds text only; whether the
			// panel is shown is decided by the active state of its objects, which this component
			// never changes.
			if(multi1) {
				multi1.GetComponent<UILabel>().text = "Multijugador está disponible";
			}
			if(multi2) {
				multi2.GetComponent<UILabel>().text = "Usted puede comprar la posibilidad de jugar online con sus amigos o simplemente extraños. Si usted quiere comprar este modo de juego, haga clic en el botón de abajo y dólares ganados-pagado";
			}
			
			// Last write of the Spanish block. Like the other funds messages, it mentions both ads
			// and per-zombie rewards, but nothing here grants either.
			if(enought) {
				enought.GetComponent<UILabel>().text = "No hay suficiente dinero para comprar! Usted puede ganar ad visualización haciendo clic en el botón de abajo, o en el transcurso del juego, para cada zombie se le cobrará una tarifa! Disfruta el juego :)";
			}
		}
		else if(PlayerPrefs.GetString("lang") =="Português") {
			// "Português" contains ê and follows the same ordinal matching rules as the Spanish
			// key. This is the last test, and no final else follows. An unsupported name therefore
			// gets no default text, and because Start rewrites "lang" only when "options" is not
			// 1, such a name persists across launches and leaves the labels untranslated each
			// time.
			if(internet) {
				internet.GetComponent<UILabel>().text = "Para receber o dinheiro para a visualização de anúncios, é necessário ter conexão com a Internet no seu dispositivo, incluindo a Internet e tente novamente!";
			}
			// Portuguese tips. With all fourteen fields assigned this group makes fourteen
			// GetComponent lookups; with none assigned, fourteen guards fail and nothing is looked
			// up.
			if(plabel1) {
				plabel1.GetComponent<UILabel>().text = "Durante a batalha, para cada zumbis mortos, será cobrada uma taxa. Você vai ser capaz de passar na loja para comprar armas!";
			}
			if(plabel2) {
				plabel2.GetComponent<UILabel>().text = "Use nossos bônus, visualizar anúncios e ganhar dinheiro às custas! Participar no desenvolvimento de jogos, inscreva-se nossas páginas nas redes sociais! Para expressar as suas opiniões, compartilhar as lições aprendidas. Expressar novas ideias para o jogo. Melhores desejos serão tidas em conta, e você entra na lista de pessoas que serão privilegiados.";
			}
			if(plabel3) {
				plabel3.GetComponent<UILabel>().text = "A arma é bom tanto para o perto e de longe para uma luta. Use o botão para correr, lembre-se que quando a visão é reduzida controle de sensibilidade para a facilidade de apontar. Isto é muito útil se você, muitas vezes, trabalhar com um rifle sniper. Isso é especialmente importante em um jogo multiplayer, que possui a arma uma vez, você vai deixar para trás todos os seus concorrentes.";
			}
			if(plabel4) {
				plabel4.GetComponent<UILabel>().text = "Ao adquirir um multijogador opção, você pode lutar com os seus amigos em tempo real. Escolha um local para o seu gosto, e provar a todos que você é o melhor!";
			}
			if(plabel5) {
				plabel5.GetComponent<UILabel>().text = "Compre na loja adequado para um determinado trabalho armas. Ensiná-los corretamente e você polzvaotsya nikoga sem problemas.";
			}
			if(plabel6) {
				plabel6.GetComponent<UILabel>().text = "O jogo está em constante evolução, e introduziu as melhores idéias, que você deixa em otschyvah Google Play, deixe sua opinião sobre o jogo, mas lembre-se, a avaliação positiva estimular o trabalho sobre o jogo!";
			}
			if(plabel7) {
				plabel7.GetComponent<UILabel>().text = "O lançador de granadas é muito legal para lidar com o inimigo, e ainda melhor, com um monte de inimigos, mesmo ao longe. Não se esqueça de comprar equipamento militar para seus braços.";
			}
			if(plabel8) {
				plabel8.GetComponent<UILabel>().text = "Você pode melhorar sua saúde através da aquisição de saúde suplementar no interior da loja, acredito que seja útil para você!";
			}
			if(plabel9) {
				plabel9.GetComponent<UILabel>().text = "Para jogar no modo multiplayer, você deve ter uma boa conexão com a Internet, ele lida com WI-FI, ou conexão 3G. 2G para isso não é bem adequado.";
			}
			if(plabel10) {
				plabel10.GetComponent<UILabel>().text = "Participe de nossas enquetes e pesquisas realizadas em nossas páginas nas redes sociais. As melhores ideias serão utilizados no jogo, e os autores dessas idéias serão premiados no jogo. Na forma de as mesmas pontas, indicando o autor! Torne-se famoso!";
			}
			if(plabel11) {
				plabel11.GetComponent<UILabel>().text = "Baseando-se em seus amigos no nosso jogo, você ajudar muito o desenvolvimento do jogo. Reúna sua equipe e organizar batalhas militares diárias!";
			}
			if(plabel12) {
				plabel12.GetComponent<UILabel>().text = "Vários idiomas incorporados no jogo permitem que você jogue pessoas em diferentes países. Para defender a honra de seu país em um jogo multiplayer!";
			}
			if(plabel13) {
				plabel13.GetComponent<UILabel>().text = "Configurações gráficas permitir que o jogo para obter um melhor desempenho em vários dispositivos, testar e selecionar o modo mais eficiente de o jogo para si.";
			}
			if(plabel14) {
				plabel14.GetComponent<UILabel>().text = "Lembre-se que diferentes dispositivos sobre o desempenho do jogo pode ser diferente, por isso, podem necessitar de correção das configurações!";
			}
			// Portuguese briefings. Briefings and tips are matched to languages only by field name
			// suffix 1 to 14, and no index is computed. Renumbering one means renaming it in five
			// places: the declaration and the four blocks.
			if(label1) {
				label1.GetComponent<UILabel>().text = "Nos velhos cientistas bunker secreto realizou experiências com carne humana, mas algo que deram errado. O vírus se soltou e começou a espalhar a um ritmo alucinante. Você pediu para parar a propagação do batsily malicioso. À sua disposição um completo arsenal de armas. Mas para obtê-lo terá que trabalhar. Ganhe dinheiro por matar zumbis. Use bônus ilimitado ver anúncios e comprar armas, e a sorte está do seu lado!";
			}
			if(label2) {
				label2.GetComponent<UILabel>().text = "Bem, você e era um batismo de fogo. Você tem algo em sua bolsa um estoque de dinheiro. Ele vai ser estúpido para gastar. Prepare-se para a próxima batalha, atualizar seu arsenal de luta. Corrupção de cartuchos, não se esqueça de granadas e outras armas! Command surgiu para você um novo emprego. Esteja pronto para lutar contra o mal!";
			}
			if(label3) {
				label3.GetComponent<UILabel>().text = "Você está indo bem, os cientistas salvo. Mas o vírus se espalhou. Agora, ele entrou nos túneis subterrâneos e distribuído ainda mais. Controle-se com as forças de combate comprar um brinquedo e ataque mais sério! Não se esqueça de apoiar os desenvolvedores Classifique este jogo ao seu gosto, mas sei avaliação muito positiva do seu apoio! Participar no desenvolvimento do jogo, participar de nosso grupo em redes sociais, e me dizer como fazer o jogo ainda melhor! Obrigado por nos.";
			}
			if(label4) {
				label4.GetComponent<UILabel>().text = "Na caverna sob a influência do vírus natural, ventilação espalhar mais rápido do que pensávamos. Última até que os reforços, o fogo de volta de todos os troncos. Zlobarey atingido por granadas, ou dar-lhes uma fungada em algo sério! Lembre-se que você pode melhorar sua saúde através da compra em uma loja de saúde extra.";
			}
			if(label5) {
				label5.GetComponent<UILabel>().text = "Ok, você é um lutador real! Especialmente preparado para você comandar um novo emprego. Não podemos lidar com o vírus, ele já tinha feito o seu caminho para o hospital e em outras partes da cidade. Agora você precisa limpar um hospital, onde foi tratado a filha do nosso general. Não deixe o mal derrota você. Mostre-se um homem, e pode ser mais indulgente Geral para você! Não se esqueça de comprar munição, eles serão úteis para você.";
			}
			if(label6) {
				label6.GetComponent<UILabel>().text = "Grande, homem! Geral emocionado, ele se transferiu para a conta que US $ 1000, para dispor deles a seu critério. Atualizar suas armas, tratamento médico, ou cartuchos de suborno. Agora você precisa para dar cobertura a sobreviventes no hospital. Bay com todos os barris e sobrevivência. Você vai encontrar um monte de novos postos de trabalho!";
			}
			if(label7) {
				label7.GetComponent<UILabel>().text = "Tudo muito legal, você está em boa posição com o comando. Portanto, você cobrado desta vez não trabalho muito empoeirado para. Em um de nossos depósitos militares criados estes puta que pariu. Faça com que eles já não existe nunca. Corrupção de granadas, deixá-los sentir o cheiro da pólvora! Não se esqueça de estar conosco em redes sociais, ajudando a tornar o jogo ainda melhor!";
			}
			if(label8) {
				label8.GetComponent<UILabel>().text = "É hora de se divertir um pouco no adulto, comprar granadas, lançadores de granadas e outros implementos. Comando decidiu destruir o armazém, que está infestado zombakami. Destruí-los todos e explodir o armazém! O comando não permanece em sua dívida, antes da assembleia geral, pessoalmente, pedir seus grandes homens, não deixá-los, e você será recompensado!";
			}
			if(label9) {
				label9.GetComponent<UILabel>().text = "Geral pessoalmente transferida para você à custa de US $ 1.500, gastá-los como quiser. Você vai conseguir um novo emprego, você vai para a área mais perigosa da cidade, você não tem idéia do que você vai encontrar. Prepare-se para um caso grave e destruir todo o mal! Os cidadãos querem viver em paz!";
			}
			if(label10) {
				label10.GetComponent<UILabel>().text = "Bem, isso é que é hora de voar! Você atribuído ao apoio de helicóptero com ele será muito mais calmo. Já criaturas limpos a partir do ar. Você provavelmente vai precisar de rifles de precisão, por isso, se você ainda não comprou, em seguida, trabalhou sobre isso! Não se esqueça sobre nossos bônus, eles não se limitam, e você pode encher a sua conta para sempre! Seja com a gente no social. redes, e me diga a sua opinião sobre as missões passadas!";
			}
			if(label11) {
				label11.GetComponent<UILabel>().text = "Flew, mas agora é hora de novo debaixo do chão! Em uma estação de metrô há algo estranho, provavelmente um vírus de um bunker de idade e entrou lá, eles são apenas perto. Purificai estação de metro das criaturas do mal! Tente granadas, a coisa é muito eficaz!";
			}
			if(label12) {
				label12.GetComponent<UILabel>().text = "Tudo vai de acordo com o plano, a maioria das criaturas destruído, mas o muro foi formado lágrima quando disparou sua arma. Nós vamos ter que trabalhar de novo. Como não é o caminho a evacuação da sobrevivendo metrô pessoal, sua tarefa é garantir que eles cobrem, e deixá-los ir tranquilamente no vagão do metrô. Ostrelivaysya das criaturas, e não permitirá que eles para atacar civis!";
			}
			if(label13) {
				label13.GetComponent<UILabel>().text = "Em um dos castelos mais antigos vrmeni da Grande Guerra Patriótica, que abriga nosso acampamento segredo revelado a presença do vírus, mas Vilim mutado e aplica-se agora com uma velocidade ainda maior. Para o que você lutar com ele, porque, como você sabe que tem uma imune a essas criaturas. Pela forma como os rebeldes zombaki pouco velho demais, é provavelmente Fritz, que lutou durante a guerra. Dê-lhes o calor! Espalhe suas entranhas nas paredes!";
			}
			if(label14) {
				label14.GetComponent<UILabel>().text = "Excelente, excelente! Tudo é sempre repassado hurra. Mas para você que ainda há um trabalho de trabalho. Fornecer sobrevivência cobertura comandos, eles devem tomar todos os equipamentos do campo, até que caiu nas mãos de outras pessoas. Você não pode sequer imaginar o quão perigoso este equipamento, eles dizem que foi associada a experiências com seres humanos. Em think geral de mim mesmo, e fazê-lo bem! Owe você comando será deixado!";
			}
			
			// Portuguese menu and social captions. The language panel's own captions are
			// translated too, so while this block is active the picker heading and prompt also
			// appear in Portuguese.
			if(Exit) {
				Exit.GetComponent<UILabel>().text = "Saída";
			}
			if(About) {
				About.GetComponent<UILabel>().text = "Fique com a gente";
			}
			if(Soc) {
				Soc.GetComponent<UILabel>().text = "Siga-nos nas redes sociais";
			}
			if(VK) {
				VK.GetComponent<UILabel>().text = "Nós VKontakte";
			}
			if(Facebook) {
				Facebook.GetComponent<UILabel>().text = "Nós Facebook";
			}
			if(Interes) {
				Interes.GetComponent<UILabel>().text = "Expresse suas idéias, e fazer perguntas. Nós vamos responder. Ajude-nos a tornar o jogo ainda mais interessante";
			}
			if(Rate) {
				Rate.GetComponent<UILabel>().text = "Junte-se a este grupo";
			}
			if(Options) {
				Options.GetComponent<UILabel>().text = "Opções";
			}
			if(Language) {
				Language.GetComponent<UILabel>().text = "Língua";
			}
			if(Language1) {
				Language1.GetComponent<UILabel>().text = "Escolha o seu idioma";
			}
			// Portuguese Language_back. Here, as in the other blocks, its literal equals the
			// GetMoney_back, Back and Back2 captions of the same block.
			if(Language_back) {
				Language_back.GetComponent<UILabel>().text = "Atrás";
			}
			// Portuguese earn-money captions. The four writes are independent, so a panel may wire
			// GetMoney_get without GetMoney_text, for example, and still get the captions it
			// wired.
			if(GetMoney) {
				GetMoney.GetComponent<UILabel>().text = "Obter dinheiro";
			}
			if(GetMoney_text) {
				GetMoney_text.GetComponent<UILabel>().text = "Você pode entrar em sua conta $ 1000 olhando para os anúncios, ou participar de uma vkontakte grupo. Assim, você nos apoiar fortemente!";
			}
			if(GetMoney_back) {
				GetMoney_back.GetComponent<UILabel>().text = "Atrás";
			}
			if(GetMoney_get) {
				GetMoney_get.GetComponent<UILabel>().text = "Ver anúncio";
			}
			if(Weapons) {
				Weapons.GetComponent<UILabel>().text = "Armas";
			}
			if(Ammo) {
				Ammo.GetComponent<UILabel>().text = "Munição";
			}
			if(Health) {
				Health.GetComponent<UILabel>().text = "Saúde";
			}
			// Portuguese location captions. The Subway heading and the Subway_title1 mission title
			// below are similar but separate literals, so an edit to one does not carry over to
			// the other.
			if(Subway) {
				Subway.GetComponent<UILabel>().text = "Batalha no metro";
			}
			if(Castle) {
				Castle.GetComponent<UILabel>().text = "Castelo Velho";
			}
			if(Bunker) {
				Bunker.GetComponent<UILabel>().text = "Bunker tempos soviéticos";
			}
			if(Tunnel) {
				Tunnel.GetComponent<UILabel>().text = "Túneis subterrâneos";
			}
			if(City) {
				City.GetComponent<UILabel>().text = "Batalha do bairro";
			}
			if(Hospital) {
				Hospital.GetComponent<UILabel>().text = "Hospital";
			}
			if(Sklad) {
				Sklad.GetComponent<UILabel>().text = "Lojas Militar";
			}
			// Portuguese mission pairs, the last of the four such groups: the same twenty-eight
			// fields in the same order as the other blocks.
			if(Hospital_title1) {
				Hospital_title1.GetComponent<UILabel>().text = "Vingança";
			}
			if(Hospital_text1) {
				Hospital_text1.GetComponent<UILabel>().text = "Durante a execução das tarefas, as nossas tropas sofreram perdas graves. Estas criaturas fizeram o seu caminho, mesmo no hospital. Vingar a sua, unchtozh todo o mal no hospital.";
			}
			if(Hospital_title2) {
				Hospital_title2.GetComponent<UILabel>().text = "Evacuação";
			}
			if(Hospital_text2) {
				Hospital_text2.GetComponent<UILabel>().text = "A partir dos sobreviventes evakuyuiruyut hospitalar. Certifique-se de que eles cobrem. Baía de todos os barris!";
			}
			if(Bunker_title1) {
				Bunker_title1.GetComponent<UILabel>().text = "Aparar";
			}
			if(Bunker_text1) {
				Bunker_text1.GetComponent<UILabel>().text = "Nos velhos bunker secreto tempos soviéticos, como resultado de experiências com seres humanos era uma emergência, o vírus se soltou e infectou toda a equipe. Sua tarefa é limpar a área da infecção.";
			}
			if(Bunker_title2) {
				Bunker_title2.GetComponent<UILabel>().text = "Proteger os cientistas";
			}
			if(Bunker_text2) {
				Bunker_text2.GetComponent<UILabel>().text = "Como você pode ver no bunker e os sobreviventes eram pessoas que não receberam o vírus. Agora, sua tarefa é a de proteger os sobreviventes dos cientistas infectados, antes da chegada das forças especiais.";
			}
			if(Tunnel_title1) {
				Tunnel_title1.GetComponent<UILabel>().text = "Túnel irritado";
			}
			if(Tunnel_text1) {
				Tunnel_text1.GetComponent<UILabel>().text = "Propagação do vírus nada podia parar, e ele abriu o poço de ventilação profundamente em comunicações podzmenyh. De acordo com relatórios de inteligência em um dos túneis foram vistas infectado, destruí-los todos!";
			}
			if(Tunnel_title2) {
				Tunnel_title2.GetComponent<UILabel>().text = "Armadilha";
			}
			if(Tunnel_text2) {
				Tunnel_text2.GetComponent<UILabel>().text = "Vimos como você tentou limpar o túnel, mas na destruição da armadilha não poderia ser evitada. Agora sua missão é manter-se até reforços. Foi defendido que puder, use as armas disponíveis!";
			}
			if(Sklad_title1) {
				Sklad_title1.GetComponent<UILabel>().text = "Decapagem armazéns";
			}
			if(Sklad_text1) {
				Sklad_text1.GetComponent<UILabel>().text = "Nossos depósitos militares visto atividade positiva em ynapravlyaetes um deles. Destruir todos os mutantes, usar todo o arsenal de armas. Acredite em mim, você será granadas úteis!";
			}
			if(Sklad_title2) {
				Sklad_title2.GetComponent<UILabel>().text = "Destruição do armazém";
			}
			if(Sklad_text2) {
				Sklad_text2.GetComponent<UILabel>().text = "Aparentemente, não é tão simples acabou por matar todas as criaturas, eles schimyatsya em todos os lugares, o comando decidiu destruir o depósito, juntamente com todos os babacas. Minar e explodir nossos armazéns. O comando será suficiente!";
			}
			if(City_title1) {
				City_title1.GetComponent<UILabel>().text = "Zona de perigo";
			}
			if(City_text1) {
				City_text1.GetComponent<UILabel>().text = "Tudo está perdido, o vírus já está na cidade, você está indo para a área mais perigosa. Wali-los todos com todas as armas à sua disposição, um lançador de granadas para ajudá-lo! :)";
			}
			if(City_title2) {
				City_title2.GetComponent<UILabel>().text = "Ataque do ar";
			}
			if(City_text2) {
				City_text2.GetComponent<UILabel>().text = "Tornou-se tão perigoso para estar no terreno que o comando decidiu protegê-lo, para ajudar você enviou o helicóptero. Ostrelivay assusta a partir do ar! E não se esqueça de uma nova arma!";
			}
			if(Castle_title1) {
				Castle_title1.GetComponent<UILabel>().text = "O cerco do castelo";
			}
			if(Castle_text1) {
				Castle_text1.GetComponent<UILabel>().text = "O vírus é transmitido por toda parte, e até mesmo os mortos de seus túmulos começou vstavat. E como você sabe nas antigas batalhas castelo ocorreu durante a Grande Guerra Patriótica. Zombaki mais velhos decidiu vingar sua morte. Destruí-los todos!";
			}
			if(Castle_title2) {
				Castle_title2.GetComponent<UILabel>().text = "Comandos Ajuda";
			}
			if(Castle_text2) {
				Castle_text2.GetComponent<UILabel>().text = "Bem feito, você fazer o seu trabalho, zaomk limpo. No entanto, em uma das salas permanecem mal. Fornecer para a retirada das forças especiais, que devem ter o equipamento fora do velho castelo. Cubra-os, não deixá-los morrer.";
			}
			if(Subway_title1) {
				Subway_title1.GetComponent<UILabel>().text = "Batalha no metrô";
			}
			if(Subway_text1) {
				Subway_text1.GetComponent<UILabel>().text = "Nós não poderíamos manter o vírus se espalhe por kommunikatsiyam.Virus subterrânea entrou no metrô, você está indo para uma das estações de metrô, onde está concentrado o mal. Use rifles, eles agora podem ser muito úteis!";
			}
			if(Subway_title2) {
				Subway_title2.GetComponent<UILabel>().text = "Cobertura";
			}
			if(Subway_text2) {
				Subway_text2.GetComponent<UILabel>().text = "Um dos carros de metro decidiu utilizar como uma defesa contra as criaturas vis para a chegada da evacuação. Agora sua missão é cobrir a equipe sobreviver e permitir-lhes a correr para o carro. Atire todas as criaturas!";
			}
			
			// Portuguese Back and Back2, written just before the battle captions.
			if(Back) {
				Back.GetComponent<UILabel>().text = "Atrás";
			}
			if(Back2) {
				Back2.GetComponent<UILabel>().text = "Atrás";
			}
			
			// Portuguese battle captions: up to fourteen lookups and writes of one shared literal.
			if(Game1) {
				Game1.GetComponent<UILabel>().text = "Na batalha!";
			}
			if(Game2) {
				Game2.GetComponent<UILabel>().text = "Na batalha!";
			}
			if(Game3) {
				Game3.GetComponent<UILabel>().text = "Na batalha!";
			}
			if(Game4) {
				Game4.GetComponent<UILabel>().text = "Na batalha!";
			}
			if(Game5) {
				Game5.GetComponent<UILabel>().text = "Na batalha!";
			}
			if(Game6) {
				Game6.GetComponent<UILabel>().text = "Na batalha!";
			}
			if(Game7) {
				Game7.GetComponent<UILabel>().text = "Na batalha!";
			}
			if(Game8) {
				Game8.GetComponent<UILabel>().text = "Na batalha!";
			}
			if(Game9) {
				Game9.GetComponent<UILabel>().text = "Na batalha!";
			}
			if(Game10) {
				Game10.GetComponent<UILabel>().text = "Na batalha!";
			}
			if(Game11) {
				Game11.GetComponent<UILabel>().text = "Na batalha!";
			}
			if(Game12) {
				Game12.GetComponent<UILabel>().text = "Na batalha!";
			}
			if(Game13) {
				Game13.GetComponent<UILabel>().text = "Na batalha!";
			}
			if(Game14) {
				Game14.GetComponent<UILabel>().text = "Na batalha!";
			}
			
			// Portuguese settings captions. They label the settings rows only and leave their
			// values untouched, as in the other blocks.
			if(Camera_dist) {
				Camera_dist.GetComponent<UILabel>().text = "Desenho Distância";
			}
			if(Quality) {
				Quality.GetComponent<UILabel>().text = "Qualidade";
			}
			if(Anisotropic) {
				Anisotropic.GetComponent<UILabel>().text = "Anizofiltr";
			}
			if(Contrast) {
				Contrast.GetComponent<UILabel>().text = "Realce de contraste";
			}
			if(Shadows) {
				Shadows.GetComponent<UILabel>().text = "Sombra";
			}
			if(Volume) {
				Volume.GetComponent<UILabel>().text = "Volume";
			}
			if(Sensitive) {
				Sensitive.GetComponent<UILabel>().text = "Sensibilidade";
			}
			if(Movement) {
				Movement.GetComponent<UILabel>().text = "A velocidade de deslocamento";
			}
			// Portuguese multiplayer panel: the heading, then the purchase explanation, with no
			// price figure.
			if(multi1) {
				multi1.GetComponent<UILabel>().text = "Multiplayer está disponível";
			}
			if(multi2) {
				multi2.GetComponent<UILabel>().text = "Você pode comprar a oportunidade de jogar online com seus amigos ou apenas estranhos. Se você quiser comprar este modo de jogo, clique no botão abaixo e dólares integralizado ganhos";
			}
			
			// Final write of Start. The only PlayerPrefs write in the method is the reset at the
			// top, so nothing about the labels is saved. With every field assigned and carrying a
			// UILabel, a full run of any one block makes 109 lookups and writes.
			if(enought) {
				enought.GetComponent<UILabel>().text = "Não há dinheiro suficiente para comprar! Você pode ganhar de visualização de anúncios clicando no botão abaixo, ou no decorrer do jogo, para cada zumbi, será cobrada uma taxa! Aproveite o jogo :)";
			}
		}
	}
}
