using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

[DebuggerNonUserCode]
[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
internal sealed class LocalizedMessages
{
	private static ResourceManager resourceManagerInstance;

	private static CultureInfo resourceCulture;

	internal LocalizedMessages()
	{
	}

	internal static ResourceManager GetResourceManager()
	{
		if ((object)resourceManagerInstance == null)
		{
			ResourceManager resourceManager = (resourceManagerInstance = new ResourceManager(fl.cjs(-642504840), typeof(LocalizedMessages).Assembly));
		}
		return resourceManagerInstance;
	}

	internal static CultureInfo GetCulture()
	{
		return resourceCulture;
	}

	internal static void SetCulture(CultureInfo culture)
	{
		resourceCulture = culture;
	}

	internal static string ResourceString001()
	{
		return GetResourceManager().GetString(fl.cjs(-642504801), resourceCulture);
	}

	internal static string ResourceString002()
	{
		return GetResourceManager().GetString(fl.cjs(-642504705), resourceCulture);
	}

	internal static string ResourceString003()
	{
		return GetResourceManager().GetString(fl.cjs(-642505711), resourceCulture);
	}

	internal static string ResourceString004()
	{
		return GetResourceManager().GetString(fl.cjs(-642505668), resourceCulture);
	}

	internal static string ResourceString005()
	{
		return GetResourceManager().GetString(fl.cjs(-642505692), resourceCulture);
	}

	internal static string ResourceString006()
	{
		return GetResourceManager().GetString(fl.cjs(-642505634), resourceCulture);
	}

	internal static string ResourceString007()
	{
		return GetResourceManager().GetString(fl.cjs(-642505652), resourceCulture);
	}

	internal static string ResourceString008()
	{
		return GetResourceManager().GetString(fl.cjs(-642505625), resourceCulture);
	}

	internal static string ResourceString009()
	{
		return GetResourceManager().GetString(fl.cjs(-642505545), resourceCulture);
	}

	internal static string ResourceString010()
	{
		return GetResourceManager().GetString(fl.cjs(-642505475), resourceCulture);
	}

	internal static string ResourceString011()
	{
		return GetResourceManager().GetString(fl.cjs(-642505469), resourceCulture);
	}

	internal static string ResourceString012()
	{
		return GetResourceManager().GetString(fl.cjs(-642505420), resourceCulture);
	}

	internal static string ResourceString013()
	{
		return GetResourceManager().GetString(fl.cjs(-642505394), resourceCulture);
	}

	internal static string ResourceString014()
	{
		return GetResourceManager().GetString(fl.cjs(-642505336), resourceCulture);
	}

	internal static string ResourceString015()
	{
		return GetResourceManager().GetString(fl.cjs(-642500036), resourceCulture);
	}

	internal static string ResourceString016()
	{
		return GetResourceManager().GetString(fl.cjs(-642500001), resourceCulture);
	}

	internal static string ResourceString017()
	{
		return GetResourceManager().GetString(fl.cjs(-642499976), resourceCulture);
	}

	internal static string ResourceString018()
	{
		return GetResourceManager().GetString(fl.cjs(-642450744), resourceCulture);
	}

	internal static string ResourceString019()
	{
		return GetResourceManager().GetString(fl.cjs(-642462609), resourceCulture);
	}

	internal static string ResourceString020()
	{
		return GetResourceManager().GetString(fl.cjs(-642450029), resourceCulture);
	}

	internal static string ResourceString021()
	{
		return GetResourceManager().GetString(fl.cjs(-642450048), resourceCulture);
	}

	internal static string ResourceString022()
	{
		return GetResourceManager().GetString(fl.cjs(-642453807), resourceCulture);
	}

	internal static string ResourceString023()
	{
		return GetResourceManager().GetString(fl.cjs(-642474508), resourceCulture);
	}

	internal static string ResourceString024()
	{
		return GetResourceManager().GetString(fl.cjs(-642477560), resourceCulture);
	}

	internal static string ResourceString025()
	{
		return GetResourceManager().GetString(fl.cjs(-642506039), resourceCulture);
	}

	internal static string ResourceString026()
	{
		return GetResourceManager().GetString(fl.cjs(-642453779), resourceCulture);
	}

	internal static string ResourceString027()
	{
		return GetResourceManager().GetString(fl.cjs(-642499985), resourceCulture);
	}

	internal static string ResourceString028()
	{
		return GetResourceManager().GetString(fl.cjs(-642475700), resourceCulture);
	}

	internal static string ResourceString029()
	{
		return GetResourceManager().GetString(fl.cjs(-642475049), resourceCulture);
	}

	internal static string ResourceString030()
	{
		return GetResourceManager().GetString(fl.cjs(-642453823), resourceCulture);
	}

	internal static string ResourceString031()
	{
		return GetResourceManager().GetString(fl.cjs(-642451624), resourceCulture);
	}

	internal static string ResourceString032()
	{
		return GetResourceManager().GetString(fl.cjs(-642461810), resourceCulture);
	}

	internal static string ResourceString033()
	{
		return GetResourceManager().GetString(fl.cjs(-642480831), resourceCulture);
	}

	internal static string ResourceString034()
	{
		return GetResourceManager().GetString(fl.cjs(-642477543), resourceCulture);
	}

	internal static string ResourceString035()
	{
		return GetResourceManager().GetString(fl.cjs(-642462013), resourceCulture);
	}

	internal static string ResourceString036()
	{
		return GetResourceManager().GetString(fl.cjs(-642475649), resourceCulture);
	}

	internal static string ResourceString037()
	{
		return GetResourceManager().GetString(fl.cjs(-642475671), resourceCulture);
	}

	internal static string ResourceString038()
	{
		return GetResourceManager().GetString(fl.cjs(-642504010), resourceCulture);
	}

	internal static string ResourceString039()
	{
		return GetResourceManager().GetString(fl.cjs(-642505993), resourceCulture);
	}

	internal static string ResourceString040()
	{
		return GetResourceManager().GetString(fl.cjs(-642499943), resourceCulture);
	}

	internal static string ResourceString041()
	{
		return GetResourceManager().GetString(fl.cjs(-642499956), resourceCulture);
	}

	internal static string ResourceString042()
	{
		return GetResourceManager().GetString(fl.cjs(-642499910), resourceCulture);
	}

	internal static string ResourceString043()
	{
		return GetResourceManager().GetString(fl.cjs(-642499932), resourceCulture);
	}

	internal static string ResourceString044()
	{
		return GetResourceManager().GetString(fl.cjs(-642457451), resourceCulture);
	}

	internal static string ResourceString045()
	{
		return GetResourceManager().GetString(fl.cjs(-642499892), resourceCulture);
	}

	internal static string ResourceString046()
	{
		return GetResourceManager().GetString(fl.cjs(-642499901), resourceCulture);
	}

	internal static string ResourceString047()
	{
		return GetResourceManager().GetString(fl.cjs(-642499858), resourceCulture);
	}

	internal static string ResourceString048()
	{
		return GetResourceManager().GetString(fl.cjs(-642499814), resourceCulture);
	}

	internal static string ResourceString049()
	{
		return GetResourceManager().GetString(fl.cjs(-642499836), resourceCulture);
	}

	internal static string ResourceString050()
	{
		return GetResourceManager().GetString(fl.cjs(-642499785), resourceCulture);
	}

	internal static string ResourceString051()
	{
		return GetResourceManager().GetString(fl.cjs(-642499800), resourceCulture);
	}

	internal static string ResourceString052()
	{
		return GetResourceManager().GetString(fl.cjs(-642456733), resourceCulture);
	}

	internal static string ResourceString053()
	{
		return GetResourceManager().GetString(fl.cjs(-642499752), resourceCulture);
	}

	internal static string ResourceString054()
	{
		return GetResourceManager().GetString(fl.cjs(-642499775), resourceCulture);
	}

	internal static string ResourceString055()
	{
		return GetResourceManager().GetString(fl.cjs(-642499743), resourceCulture);
	}

	internal static string ResourceString056()
	{
		return GetResourceManager().GetString(fl.cjs(-642499686), resourceCulture);
	}

	internal static string ResourceString057()
	{
		return GetResourceManager().GetString(fl.cjs(-642499712), resourceCulture);
	}

	internal static string ResourceString058()
	{
		return GetResourceManager().GetString(fl.cjs(-642499628), resourceCulture);
	}

	internal static string ResourceString059()
	{
		return GetResourceManager().GetString(fl.cjs(-642499639), resourceCulture);
	}

	internal static string ResourceString060()
	{
		return GetResourceManager().GetString(fl.cjs(-642499602), resourceCulture);
	}

	internal static string ResourceString061()
	{
		return GetResourceManager().GetString(fl.cjs(-642500587), resourceCulture);
	}

	internal static string ResourceString062()
	{
		return GetResourceManager().GetString(fl.cjs(-642500550), resourceCulture);
	}

	internal static string ResourceString063()
	{
		return GetResourceManager().GetString(fl.cjs(-642500561), resourceCulture);
	}

	internal static string ResourceString064()
	{
		return GetResourceManager().GetString(fl.cjs(-642500513), resourceCulture);
	}

	internal static string ResourceString065()
	{
		return GetResourceManager().GetString(fl.cjs(-642500465), resourceCulture);
	}

	internal static string ResourceString066()
	{
		return GetResourceManager().GetString(fl.cjs(-642500355), resourceCulture);
	}

	internal static string ResourceString067()
	{
		return GetResourceManager().GetString(fl.cjs(-642500368), resourceCulture);
	}

	internal static string ResourceString068()
	{
		return GetResourceManager().GetString(fl.cjs(-642500325), resourceCulture);
	}

	internal static string ResourceString069()
	{
		return GetResourceManager().GetString(fl.cjs(-642500319), resourceCulture);
	}

	internal static string ResourceString070()
	{
		return GetResourceManager().GetString(fl.cjs(-642500227), resourceCulture);
	}

	internal static string ResourceString071()
	{
		return GetResourceManager().GetString(fl.cjs(-642500253), resourceCulture);
	}

	internal static string ResourceString072()
	{
		return GetResourceManager().GetString(fl.cjs(-642500217), resourceCulture);
	}

	internal static string ResourceString073()
	{
		return GetResourceManager().GetString(fl.cjs(-642500135), resourceCulture);
	}

	internal static string ResourceString074()
	{
		return GetResourceManager().GetString(fl.cjs(-642471305), resourceCulture);
	}

	internal static string ResourceString075()
	{
		return GetResourceManager().GetString(fl.cjs(-642471356), resourceCulture);
	}

	internal static string ResourceString076()
	{
		return GetResourceManager().GetString(fl.cjs(-642499059), resourceCulture);
	}

	internal static string ResourceString077()
	{
		return GetResourceManager().GetString(fl.cjs(-642471324), resourceCulture);
	}

	internal static string ResourceString078()
	{
		return GetResourceManager().GetString(fl.cjs(-642499012), resourceCulture);
	}

	internal static string ResourceString079()
	{
		return GetResourceManager().GetString(fl.cjs(-642498978), resourceCulture);
	}

	internal static string ResourceString080()
	{
		return GetResourceManager().GetString(fl.cjs(-642498962), resourceCulture);
	}

	internal static string ResourceString081()
	{
		return GetResourceManager().GetString(fl.cjs(-642498934), resourceCulture);
	}

	internal static string ResourceString082()
	{
		return GetResourceManager().GetString(fl.cjs(-642498857), resourceCulture);
	}

	internal static string ResourceString083()
	{
		return GetResourceManager().GetString(fl.cjs(-642498820), resourceCulture);
	}

	internal static string ResourceString084()
	{
		return GetResourceManager().GetString(fl.cjs(-642498842), resourceCulture);
	}

	internal static string ResourceString085()
	{
		return GetResourceManager().GetString(fl.cjs(-642498801), resourceCulture);
	}

	internal static string ResourceString086()
	{
		return GetResourceManager().GetString(fl.cjs(-642498767), resourceCulture);
	}

	internal static string ResourceString087()
	{
		return GetResourceManager().GetString(fl.cjs(-642498721), resourceCulture);
	}

	internal static string ResourceString088()
	{
		return GetResourceManager().GetString(fl.cjs(-642498691), resourceCulture);
	}

	internal static string ResourceString089()
	{
		return GetResourceManager().GetString(fl.cjs(-642498720), resourceCulture);
	}

	internal static string ResourceString090()
	{
		return GetResourceManager().GetString(fl.cjs(-642498680), resourceCulture);
	}

	internal static string ResourceString091()
	{
		return GetResourceManager().GetString(fl.cjs(-642498643), resourceCulture);
	}

	internal static string ResourceString092()
	{
		return GetResourceManager().GetString(fl.cjs(-642498598), resourceCulture);
	}

	internal static string ResourceString093()
	{
		return GetResourceManager().GetString(fl.cjs(-642498564), resourceCulture);
	}

	internal static string ResourceString094()
	{
		return GetResourceManager().GetString(fl.cjs(-642498591), resourceCulture);
	}

	internal static string ResourceString095()
	{
		return GetResourceManager().GetString(fl.cjs(-642499574), resourceCulture);
	}

	internal static string ResourceString096()
	{
		return GetResourceManager().GetString(fl.cjs(-642499544), resourceCulture);
	}

	internal static string ResourceString097()
	{
		return GetResourceManager().GetString(fl.cjs(-642499505), resourceCulture);
	}

	internal static string ResourceString098()
	{
		return GetResourceManager().GetString(fl.cjs(-642499472), resourceCulture);
	}

	internal static string ResourceString099()
	{
		return GetResourceManager().GetString(fl.cjs(-642499413), resourceCulture);
	}

	internal static string ResourceString100()
	{
		return GetResourceManager().GetString(fl.cjs(-642499339), resourceCulture);
	}

	internal static string ResourceString101()
	{
		return GetResourceManager().GetString(fl.cjs(-642499318), resourceCulture);
	}

	internal static string ResourceString102()
	{
		return GetResourceManager().GetString(fl.cjs(-642499219), resourceCulture);
	}

	internal static string ResourceString103()
	{
		return GetResourceManager().GetString(fl.cjs(-642499144), resourceCulture);
	}

	internal static string ResourceString104()
	{
		return GetResourceManager().GetString(fl.cjs(-642499123), resourceCulture);
	}

	internal static string ResourceString105()
	{
		return GetResourceManager().GetString(fl.cjs(-642502115), resourceCulture);
	}

	internal static string ResourceString106()
	{
		return GetResourceManager().GetString(fl.cjs(-642502090), resourceCulture);
	}

	internal static string ResourceString107()
	{
		return GetResourceManager().GetString(fl.cjs(-642502080), resourceCulture);
	}

	internal static string ResourceString108()
	{
		return GetResourceManager().GetString(fl.cjs(-642501994), resourceCulture);
	}

	internal static string ResourceString109()
	{
		return GetResourceManager().GetString(fl.cjs(-642501890), resourceCulture);
	}

	internal static string ResourceString110()
	{
		return GetResourceManager().GetString(fl.cjs(-642501872), resourceCulture);
	}

	internal static string ResourceString111()
	{
		return GetResourceManager().GetString(fl.cjs(-642501847), resourceCulture);
	}

	internal static string ResourceString112()
	{
		return GetResourceManager().GetString(fl.cjs(-642501782), resourceCulture);
	}

	internal static string ResourceString113()
	{
		return GetResourceManager().GetString(fl.cjs(-642501679), resourceCulture);
	}

	internal static string ResourceString114()
	{
		return GetResourceManager().GetString(fl.cjs(-642502630), resourceCulture);
	}

	internal static string ResourceString115()
	{
		return GetResourceManager().GetString(fl.cjs(-642502570), resourceCulture);
	}

	internal static string ResourceString116()
	{
		return GetResourceManager().GetString(fl.cjs(-642502512), resourceCulture);
	}

	internal static string ResourceString117()
	{
		return GetResourceManager().GetString(fl.cjs(-642502448), resourceCulture);
	}

	internal static string ResourceString118()
	{
		return GetResourceManager().GetString(fl.cjs(-642502387), resourceCulture);
	}

	internal static string ResourceString119()
	{
		return GetResourceManager().GetString(fl.cjs(-642502322), resourceCulture);
	}

	internal static string ResourceString120()
	{
		return GetResourceManager().GetString(fl.cjs(-642502256), resourceCulture);
	}

	internal static string ResourceString121()
	{
		return GetResourceManager().GetString(fl.cjs(-642502183), resourceCulture);
	}

	internal static string ResourceString122()
	{
		return GetResourceManager().GetString(fl.cjs(-642502149), resourceCulture);
	}

	internal static string ResourceString123()
	{
		return GetResourceManager().GetString(fl.cjs(-642501100), resourceCulture);
	}

	internal static string ResourceString124()
	{
		return GetResourceManager().GetString(fl.cjs(-642501071), resourceCulture);
	}

	internal static string ResourceString125()
	{
		return GetResourceManager().GetString(fl.cjs(-642501043), resourceCulture);
	}

	internal static string ResourceString126()
	{
		return GetResourceManager().GetString(fl.cjs(-642501016), resourceCulture);
	}

	internal static string ResourceString127()
	{
		return GetResourceManager().GetString(fl.cjs(-642500986), resourceCulture);
	}

	internal static string ResourceString128()
	{
		return GetResourceManager().GetString(fl.cjs(-642500937), resourceCulture);
	}

	internal static string ResourceString129()
	{
		return GetResourceManager().GetString(fl.cjs(-642500950), resourceCulture);
	}

	internal static string ResourceString130()
	{
		return GetResourceManager().GetString(fl.cjs(-642500919), resourceCulture);
	}

	internal static string ResourceString131()
	{
		return GetResourceManager().GetString(fl.cjs(-642500867), resourceCulture);
	}

	internal static string ResourceString132()
	{
		return GetResourceManager().GetString(fl.cjs(-642500876), resourceCulture);
	}

	internal static string ResourceString133()
	{
		return GetResourceManager().GetString(fl.cjs(-642500831), resourceCulture);
	}

	internal static string ResourceString134()
	{
		return GetResourceManager().GetString(fl.cjs(-642500776), resourceCulture);
	}

	internal static string ResourceString135()
	{
		return GetResourceManager().GetString(fl.cjs(-642500793), resourceCulture);
	}

	internal static string ResourceString136()
	{
		return GetResourceManager().GetString(fl.cjs(-642500759), resourceCulture);
	}

	internal static string ResourceString137()
	{
		return GetResourceManager().GetString(fl.cjs(-642500723), resourceCulture);
	}

	internal static string ResourceString138()
	{
		return GetResourceManager().GetString(fl.cjs(-642500686), resourceCulture);
	}

	internal static string ResourceString139()
	{
		return GetResourceManager().GetString(fl.cjs(-642500660), resourceCulture);
	}

	internal static string ResourceString140()
	{
		return GetResourceManager().GetString(fl.cjs(-642500614), resourceCulture);
	}

	internal static string ResourceString141()
	{
		return GetResourceManager().GetString(fl.cjs(-642500637), resourceCulture);
	}

	internal static string ResourceString142()
	{
		return GetResourceManager().GetString(fl.cjs(-642501570), resourceCulture);
	}

	internal static string ResourceString143()
	{
		return GetResourceManager().GetString(fl.cjs(-642501546), resourceCulture);
	}

	internal static string ResourceString144()
	{
		return GetResourceManager().GetString(fl.cjs(-642501520), resourceCulture);
	}

	internal static string ResourceString145()
	{
		return GetResourceManager().GetString(fl.cjs(-642501484), resourceCulture);
	}

	internal static string ResourceString146()
	{
		return GetResourceManager().GetString(fl.cjs(-642501472), resourceCulture);
	}

	internal static string ResourceString147()
	{
		return GetResourceManager().GetString(fl.cjs(-642501438), resourceCulture);
	}

	internal static string ResourceString148()
	{
		return GetResourceManager().GetString(fl.cjs(-642501347), resourceCulture);
	}

	internal static string ResourceString149()
	{
		return GetResourceManager().GetString(fl.cjs(-642501371), resourceCulture);
	}

	internal static string ResourceString150()
	{
		return GetResourceManager().GetString(fl.cjs(-642501328), resourceCulture);
	}

	internal static string ResourceString151()
	{
		return GetResourceManager().GetString(fl.cjs(-642501282), resourceCulture);
	}

	internal static string ResourceString152()
	{
		return GetResourceManager().GetString(fl.cjs(-642501258), resourceCulture);
	}

	internal static string ResourceString153()
	{
		return GetResourceManager().GetString(fl.cjs(-642501243), resourceCulture);
	}

	internal static string ResourceString154()
	{
		return GetResourceManager().GetString(fl.cjs(-642501156), resourceCulture);
	}

	internal static string ResourceString155()
	{
		return GetResourceManager().GetString(fl.cjs(-642501131), resourceCulture);
	}

	internal static string ResourceString156()
	{
		return GetResourceManager().GetString(fl.cjs(-642512362), resourceCulture);
	}

	internal static string ResourceString157()
	{
		return GetResourceManager().GetString(fl.cjs(-642512382), resourceCulture);
	}

	internal static string ResourceString158()
	{
		return GetResourceManager().GetString(fl.cjs(-642512343), resourceCulture);
	}

	internal static string ResourceString159()
	{
		return GetResourceManager().GetString(fl.cjs(-642512278), resourceCulture);
	}

	internal static string ResourceString160()
	{
		return GetResourceManager().GetString(fl.cjs(-642512205), resourceCulture);
	}

	internal static string ResourceString161()
	{
		return GetResourceManager().GetString(fl.cjs(-642512144), resourceCulture);
	}

	internal static string ResourceString162()
	{
		return GetResourceManager().GetString(fl.cjs(-642512095), resourceCulture);
	}

	internal static string ResourceString163()
	{
		return GetResourceManager().GetString(fl.cjs(-642511978), resourceCulture);
	}

	internal static string ResourceString164()
	{
		return GetResourceManager().GetString(fl.cjs(-642511906), resourceCulture);
	}

	internal static string ResourceString165()
	{
		return GetResourceManager().GetString(fl.cjs(-642512866), resourceCulture);
	}

	internal static string ResourceString166()
	{
		return GetResourceManager().GetString(fl.cjs(-642512816), resourceCulture);
	}

	internal static string ResourceString167()
	{
		return GetResourceManager().GetString(fl.cjs(-642512754), resourceCulture);
	}

	internal static string ResourceString168()
	{
		return GetResourceManager().GetString(fl.cjs(-642512690), resourceCulture);
	}

	internal static string ResourceString169()
	{
		return GetResourceManager().GetString(fl.cjs(-642512626), resourceCulture);
	}

	internal static string ResourceString170()
	{
		return GetResourceManager().GetString(fl.cjs(-642512566), resourceCulture);
	}

	internal static string ResourceString171()
	{
		return GetResourceManager().GetString(fl.cjs(-642512508), resourceCulture);
	}

	internal static string ResourceString172()
	{
		return GetResourceManager().GetString(fl.cjs(-642512441), resourceCulture);
	}

	internal static string ResourceString173()
	{
		return GetResourceManager().GetString(fl.cjs(-642511353), resourceCulture);
	}

	internal static string ResourceString174()
	{
		return GetResourceManager().GetString(fl.cjs(-642511240), resourceCulture);
	}

	internal static string ResourceString175()
	{
		return GetResourceManager().GetString(fl.cjs(-642511222), resourceCulture);
	}

	internal static string ResourceString176()
	{
		return GetResourceManager().GetString(fl.cjs(-642511156), resourceCulture);
	}

	internal static string ResourceString177()
	{
		return GetResourceManager().GetString(fl.cjs(-642511091), resourceCulture);
	}

	internal static string ResourceString178()
	{
		return GetResourceManager().GetString(fl.cjs(-642511015), resourceCulture);
	}

	internal static string ResourceString179()
	{
		return GetResourceManager().GetString(fl.cjs(-642510955), resourceCulture);
	}

	internal static string ResourceString180()
	{
		return GetResourceManager().GetString(fl.cjs(-642510899), resourceCulture);
	}

	internal static string ResourceString181()
	{
		return GetResourceManager().GetString(fl.cjs(-642511871), resourceCulture);
	}

	internal static string ResourceString182()
	{
		return GetResourceManager().GetString(fl.cjs(-642511828), resourceCulture);
	}

	internal static string ResourceString183()
	{
		return GetResourceManager().GetString(fl.cjs(-642511759), resourceCulture);
	}

	internal static string ResourceString184()
	{
		return GetResourceManager().GetString(fl.cjs(-642511737), resourceCulture);
	}

	internal static string ResourceString185()
	{
		return GetResourceManager().GetString(fl.cjs(-642511651), resourceCulture);
	}

	internal static string ResourceString186()
	{
		return GetResourceManager().GetString(fl.cjs(-642511633), resourceCulture);
	}

	internal static string ResourceString187()
	{
		return GetResourceManager().GetString(fl.cjs(-642511563), resourceCulture);
	}

	internal static string ResourceString188()
	{
		return GetResourceManager().GetString(fl.cjs(-642511497), resourceCulture);
	}

	internal static string ResourceString189()
	{
		return GetResourceManager().GetString(fl.cjs(-642511488), resourceCulture);
	}

	internal static string ResourceString190()
	{
		return GetResourceManager().GetString(fl.cjs(-642511362), resourceCulture);
	}

	internal static string ResourceString191()
	{
		return GetResourceManager().GetString(fl.cjs(-642514374), resourceCulture);
	}

	internal static string ResourceString192()
	{
		return GetResourceManager().GetString(fl.cjs(-642514365), resourceCulture);
	}

	internal static string ResourceString193()
	{
		return GetResourceManager().GetString(fl.cjs(-642514274), resourceCulture);
	}

	internal static string ResourceString194()
	{
		return GetResourceManager().GetString(fl.cjs(-642514225), resourceCulture);
	}

	internal static string ResourceString195()
	{
		return GetResourceManager().GetString(fl.cjs(-642514135), resourceCulture);
	}

	internal static string ResourceString196()
	{
		return GetResourceManager().GetString(fl.cjs(-642513998), resourceCulture);
	}

	internal static string ResourceString197()
	{
		return GetResourceManager().GetString(fl.cjs(-642514883), resourceCulture);
	}

	internal static string ResourceString198()
	{
		return GetResourceManager().GetString(fl.cjs(-642514832), resourceCulture);
	}

	internal static string ResourceString199()
	{
		return GetResourceManager().GetString(fl.cjs(-642514809), resourceCulture);
	}

	internal static string ResourceString200()
	{
		return GetResourceManager().GetString(fl.cjs(-642514729), resourceCulture);
	}

	internal static string ResourceString201()
	{
		return GetResourceManager().GetString(fl.cjs(-642514699), resourceCulture);
	}

	internal static string ResourceString202()
	{
		return GetResourceManager().GetString(fl.cjs(-642514686), resourceCulture);
	}

	internal static string ResourceString203()
	{
		return GetResourceManager().GetString(fl.cjs(-642514652), resourceCulture);
	}

	internal static string ResourceString204()
	{
		return GetResourceManager().GetString(fl.cjs(-642514571), resourceCulture);
	}

	internal static string ResourceString205()
	{
		return GetResourceManager().GetString(fl.cjs(-642514542), resourceCulture);
	}

	internal static string ResourceString206()
	{
		return GetResourceManager().GetString(fl.cjs(-642514477), resourceCulture);
	}

	internal static string ResourceString207()
	{
		return GetResourceManager().GetString(fl.cjs(-642513379), resourceCulture);
	}

	internal static string ResourceString208()
	{
		return GetResourceManager().GetString(fl.cjs(-642513366), resourceCulture);
	}

	internal static string ResourceString209()
	{
		return GetResourceManager().GetString(fl.cjs(-642513282), resourceCulture);
	}

	internal static string ResourceString210()
	{
		return GetResourceManager().GetString(fl.cjs(-642513263), resourceCulture);
	}

	internal static string ResourceString211()
	{
		return GetResourceManager().GetString(fl.cjs(-642513239), resourceCulture);
	}

	internal static string ResourceString212()
	{
		return GetResourceManager().GetString(fl.cjs(-642513166), resourceCulture);
	}

	internal static string ResourceString213()
	{
		return GetResourceManager().GetString(fl.cjs(-642513151), resourceCulture);
	}

	internal static string ResourceString214()
	{
		return GetResourceManager().GetString(fl.cjs(-642513043), resourceCulture);
	}

	internal static string ResourceString215()
	{
		return GetResourceManager().GetString(fl.cjs(-642512941), resourceCulture);
	}

	internal static string ResourceString216()
	{
		return GetResourceManager().GetString(fl.cjs(-642512920), resourceCulture);
	}

	internal static string ResourceString217()
	{
		return GetResourceManager().GetString(fl.cjs(-642513888), resourceCulture);
	}

	internal static string ResourceString218()
	{
		return GetResourceManager().GetString(fl.cjs(-642513804), resourceCulture);
	}

	internal static string ResourceString219()
	{
		return GetResourceManager().GetString(fl.cjs(-642513731), resourceCulture);
	}

	internal static string ResourceString220()
	{
		return GetResourceManager().GetString(fl.cjs(-642513719), resourceCulture);
	}

	internal static string ResourceString221()
	{
		return GetResourceManager().GetString(fl.cjs(-642513642), resourceCulture);
	}

	internal static string ResourceString222()
	{
		return GetResourceManager().GetString(fl.cjs(-642513630), resourceCulture);
	}

	internal static string ResourceString223()
	{
		return GetResourceManager().GetString(fl.cjs(-642513551), resourceCulture);
	}

	internal static string ResourceString224()
	{
		return GetResourceManager().GetString(fl.cjs(-642513473), resourceCulture);
	}

	internal static string ResourceString225()
	{
		return GetResourceManager().GetString(fl.cjs(-642513463), resourceCulture);
	}

	internal static string ResourceString226()
	{
		return GetResourceManager().GetString(fl.cjs(-642508262), resourceCulture);
	}

	internal static string ResourceString227()
	{
		return GetResourceManager().GetString(fl.cjs(-642508195), resourceCulture);
	}

	internal static string ResourceString228()
	{
		return GetResourceManager().GetString(fl.cjs(-642508137), resourceCulture);
	}

	internal static string ResourceString229()
	{
		return GetResourceManager().GetString(fl.cjs(-642508067), resourceCulture);
	}

	internal static string ResourceString230()
	{
		return GetResourceManager().GetString(fl.cjs(-642508012), resourceCulture);
	}

	internal static string ResourceString231()
	{
		return GetResourceManager().GetString(fl.cjs(-642507978), resourceCulture);
	}

	internal static string ResourceString232()
	{
		return GetResourceManager().GetString(fl.cjs(-642507953), resourceCulture);
	}

	internal static string ResourceString233()
	{
		return GetResourceManager().GetString(fl.cjs(-642507877), resourceCulture);
	}

	internal static string ResourceString234()
	{
		return GetResourceManager().GetString(fl.cjs(-642507810), resourceCulture);
	}

	internal static string ResourceString235()
	{
		return GetResourceManager().GetString(fl.cjs(-642507839), resourceCulture);
	}

	internal static string ResourceString236()
	{
		return GetResourceManager().GetString(fl.cjs(-642508799), resourceCulture);
	}

	internal static string ResourceString237()
	{
		return GetResourceManager().GetString(fl.cjs(-642508730), resourceCulture);
	}

	internal static string ResourceString238()
	{
		return GetResourceManager().GetString(fl.cjs(-642508627), resourceCulture);
	}

	internal static string ResourceString239()
	{
		return GetResourceManager().GetString(fl.cjs(-642508576), resourceCulture);
	}

	internal static string ResourceString240()
	{
		return GetResourceManager().GetString(fl.cjs(-642508449), resourceCulture);
	}

	internal static string ResourceString241()
	{
		return GetResourceManager().GetString(fl.cjs(-642508415), resourceCulture);
	}

	internal static string ResourceString242()
	{
		return GetResourceManager().GetString(fl.cjs(-642508291), resourceCulture);
	}

	internal static string ResourceString243()
	{
		return GetResourceManager().GetString(fl.cjs(-642507252), resourceCulture);
	}

	internal static string ResourceString244()
	{
		return GetResourceManager().GetString(fl.cjs(-642507138), resourceCulture);
	}

	internal static string ResourceString245()
	{
		return GetResourceManager().GetString(fl.cjs(-642481745), resourceCulture);
	}

	internal static string ResourceString246()
	{
		return GetResourceManager().GetString(fl.cjs(-642507157), resourceCulture);
	}

	internal static string ResourceString247()
	{
		return GetResourceManager().GetString(fl.cjs(-642507080), resourceCulture);
	}

	internal static string ResourceString248()
	{
		return GetResourceManager().GetString(fl.cjs(-642507045), resourceCulture);
	}

	internal static string ResourceString249()
	{
		return GetResourceManager().GetString(fl.cjs(-642507013), resourceCulture);
	}

	internal static string ResourceString250()
	{
		return GetResourceManager().GetString(fl.cjs(-642506998), resourceCulture);
	}

	internal static string ResourceString251()
	{
		return GetResourceManager().GetString(fl.cjs(-642506955), resourceCulture);
	}

	internal static string ResourceString252()
	{
		return GetResourceManager().GetString(fl.cjs(-642506966), resourceCulture);
	}

	internal static string ResourceString253()
	{
		return GetResourceManager().GetString(fl.cjs(-642506922), resourceCulture);
	}

	internal static string ResourceString254()
	{
		return GetResourceManager().GetString(fl.cjs(-642506943), resourceCulture);
	}

	internal static string ResourceString255()
	{
		return GetResourceManager().GetString(fl.cjs(-642506897), resourceCulture);
	}

	internal static string ResourceString256()
	{
		return GetResourceManager().GetString(fl.cjs(-642506854), resourceCulture);
	}

	internal static string ResourceString257()
	{
		return GetResourceManager().GetString(fl.cjs(-642506878), resourceCulture);
	}

	internal static string ResourceString258()
	{
		return GetResourceManager().GetString(fl.cjs(-642506830), resourceCulture);
	}

	internal static string ResourceString259()
	{
		return GetResourceManager().GetString(fl.cjs(-642506788), resourceCulture);
	}

	internal static string ResourceString260()
	{
		return GetResourceManager().GetString(fl.cjs(-642477943), resourceCulture);
	}

	internal static string ResourceString261()
	{
		return GetResourceManager().GetString(fl.cjs(-642506803), resourceCulture);
	}

	internal static string ResourceString262()
	{
		return GetResourceManager().GetString(fl.cjs(-642507754), resourceCulture);
	}

	internal static string ResourceString263()
	{
		return GetResourceManager().GetString(fl.cjs(-642507718), resourceCulture);
	}

	internal static string ResourceString264()
	{
		return GetResourceManager().GetString(fl.cjs(-642507684), resourceCulture);
	}

	internal static string ResourceString265()
	{
		return GetResourceManager().GetString(fl.cjs(-642507711), resourceCulture);
	}

	internal static string ResourceString266()
	{
		return GetResourceManager().GetString(fl.cjs(-642507662), resourceCulture);
	}

	internal static string ResourceString267()
	{
		return GetResourceManager().GetString(fl.cjs(-642507627), resourceCulture);
	}

	internal static string ResourceString268()
	{
		return GetResourceManager().GetString(fl.cjs(-642507643), resourceCulture);
	}

	internal static string ResourceString269()
	{
		return GetResourceManager().GetString(fl.cjs(-642507595), resourceCulture);
	}

	internal static string ResourceString270()
	{
		return GetResourceManager().GetString(fl.cjs(-642507569), resourceCulture);
	}

	internal static string ResourceString271()
	{
		return GetResourceManager().GetString(fl.cjs(-642507534), resourceCulture);
	}

	internal static string ResourceString272()
	{
		return GetResourceManager().GetString(fl.cjs(-642507520), resourceCulture);
	}

	internal static string ResourceString273()
	{
		return GetResourceManager().GetString(fl.cjs(-642507446), resourceCulture);
	}

	internal static string ResourceString274()
	{
		return GetResourceManager().GetString(fl.cjs(-642507420), resourceCulture);
	}

	internal static string ResourceString275()
	{
		return GetResourceManager().GetString(fl.cjs(-642507386), resourceCulture);
	}

	internal static string ResourceString276()
	{
		return GetResourceManager().GetString(fl.cjs(-642507356), resourceCulture);
	}

	internal static string ResourceString277()
	{
		return GetResourceManager().GetString(fl.cjs(-642507323), resourceCulture);
	}

	internal static string ResourceString278()
	{
		return GetResourceManager().GetString(fl.cjs(-642510307), resourceCulture);
	}

	internal static string ResourceString279()
	{
		return GetResourceManager().GetString(fl.cjs(-642510241), resourceCulture);
	}

	internal static string ResourceString280()
	{
		return GetResourceManager().GetString(fl.cjs(-642510236), resourceCulture);
	}

	internal static string ResourceString281()
	{
		return GetResourceManager().GetString(fl.cjs(-642510149), resourceCulture);
	}

	internal static string ResourceString282()
	{
		return GetResourceManager().GetString(fl.cjs(-642510114), resourceCulture);
	}

	internal static string ResourceString283()
	{
		return GetResourceManager().GetString(fl.cjs(-642510081), resourceCulture);
	}

	internal static string ResourceString284()
	{
		return GetResourceManager().GetString(fl.cjs(-642510106), resourceCulture);
	}

	internal static string ResourceString285()
	{
		return GetResourceManager().GetString(fl.cjs(-642510046), resourceCulture);
	}

	internal static string ResourceString286()
	{
		return GetResourceManager().GetString(fl.cjs(-642509973), resourceCulture);
	}

	internal static string ResourceString287()
	{
		return GetResourceManager().GetString(fl.cjs(-642509894), resourceCulture);
	}

	internal static string ResourceString288()
	{
		return GetResourceManager().GetString(fl.cjs(-642509845), resourceCulture);
	}

	internal static string ResourceString289()
	{
		return GetResourceManager().GetString(fl.cjs(-642510805), resourceCulture);
	}

	internal static string ResourceString290()
	{
		return GetResourceManager().GetString(fl.cjs(-642510750), resourceCulture);
	}

	internal static string ResourceString291()
	{
		return GetResourceManager().GetString(fl.cjs(-642510663), resourceCulture);
	}

	internal static string ResourceString292()
	{
		return GetResourceManager().GetString(fl.cjs(-642510628), resourceCulture);
	}

	internal static string ResourceString293()
	{
		return GetResourceManager().GetString(fl.cjs(-642510649), resourceCulture);
	}

	internal static string ResourceString294()
	{
		return GetResourceManager().GetString(fl.cjs(-642510619), resourceCulture);
	}

	internal static string ResourceString295()
	{
		return GetResourceManager().GetString(fl.cjs(-642510577), resourceCulture);
	}

	internal static string ResourceString296()
	{
		return GetResourceManager().GetString(fl.cjs(-642510541), resourceCulture);
	}

	internal static string ResourceString297()
	{
		return GetResourceManager().GetString(fl.cjs(-642510557), resourceCulture);
	}

	internal static string ResourceString298()
	{
		return GetResourceManager().GetString(fl.cjs(-642510520), resourceCulture);
	}

	internal static string ResourceString299()
	{
		return GetResourceManager().GetString(fl.cjs(-642510481), resourceCulture);
	}

	internal static string ResourceString300()
	{
		return GetResourceManager().GetString(fl.cjs(-642510455), resourceCulture);
	}

	internal static string ResourceString301()
	{
		return GetResourceManager().GetString(fl.cjs(-642510414), resourceCulture);
	}

	internal static string ResourceString302()
	{
		return GetResourceManager().GetString(fl.cjs(-642510377), resourceCulture);
	}

	internal static string ResourceString303()
	{
		return GetResourceManager().GetString(fl.cjs(-642510348), resourceCulture);
	}

	internal static string ResourceString304()
	{
		return GetResourceManager().GetString(fl.cjs(-642509292), resourceCulture);
	}

	internal static string ResourceString305()
	{
		return GetResourceManager().GetString(fl.cjs(-642509255), resourceCulture);
	}

	internal static string ResourceString306()
	{
		return GetResourceManager().GetString(fl.cjs(-642509220), resourceCulture);
	}

	internal static string ResourceString307()
	{
		return GetResourceManager().GetString(fl.cjs(-642509241), resourceCulture);
	}

	internal static string ResourceString308()
	{
		return GetResourceManager().GetString(fl.cjs(-642509155), resourceCulture);
	}

	internal static string ResourceString309()
	{
		return GetResourceManager().GetString(fl.cjs(-642509169), resourceCulture);
	}

	internal static string ResourceString310()
	{
		return GetResourceManager().GetString(fl.cjs(-642509182), resourceCulture);
	}

	internal static string ResourceString311()
	{
		return GetResourceManager().GetString(fl.cjs(-642509134), resourceCulture);
	}

	internal static string ResourceString312()
	{
		return GetResourceManager().GetString(fl.cjs(-642509151), resourceCulture);
	}

	internal static string ResourceString313()
	{
		return GetResourceManager().GetString(fl.cjs(-642509064), resourceCulture);
	}

	internal static string ResourceString314()
	{
		return GetResourceManager().GetString(fl.cjs(-642509079), resourceCulture);
	}

	internal static string ResourceString315()
	{
		return GetResourceManager().GetString(fl.cjs(-642509086), resourceCulture);
	}

	internal static string ResourceString316()
	{
		return GetResourceManager().GetString(fl.cjs(-642509055), resourceCulture);
	}

	internal static string ResourceString317()
	{
		return GetResourceManager().GetString(fl.cjs(-642509023), resourceCulture);
	}

	internal static string ResourceString318()
	{
		return GetResourceManager().GetString(fl.cjs(-642508987), resourceCulture);
	}

	internal static string ResourceString319()
	{
		return GetResourceManager().GetString(fl.cjs(-642508950), resourceCulture);
	}

	internal static string ResourceString320()
	{
		return GetResourceManager().GetString(fl.cjs(-642508924), resourceCulture);
	}

	internal static string ResourceString321()
	{
		return GetResourceManager().GetString(fl.cjs(-642508882), resourceCulture);
	}

	internal static string ResourceString322()
	{
		return GetResourceManager().GetString(fl.cjs(-642508856), resourceCulture);
	}

	internal static string ResourceString323()
	{
		return GetResourceManager().GetString(fl.cjs(-642508820), resourceCulture);
	}

	internal static string ResourceString324()
	{
		return GetResourceManager().GetString(fl.cjs(-642509802), resourceCulture);
	}

	internal static string ResourceString325()
	{
		return GetResourceManager().GetString(fl.cjs(-642509771), resourceCulture);
	}

	internal static string ResourceString326()
	{
		return GetResourceManager().GetString(fl.cjs(-642509737), resourceCulture);
	}

	internal static string ResourceString327()
	{
		return GetResourceManager().GetString(fl.cjs(-642509721), resourceCulture);
	}

	internal static string ResourceString328()
	{
		return GetResourceManager().GetString(fl.cjs(-642509648), resourceCulture);
	}

	internal static string ResourceString329()
	{
		return GetResourceManager().GetString(fl.cjs(-642509589), resourceCulture);
	}

	internal static string ResourceString330()
	{
		return GetResourceManager().GetString(fl.cjs(-642509505), resourceCulture);
	}

	internal static string ResourceString331()
	{
		return GetResourceManager().GetString(fl.cjs(-642509490), resourceCulture);
	}

	internal static string ResourceString332()
	{
		return GetResourceManager().GetString(fl.cjs(-642509427), resourceCulture);
	}

	internal static string ResourceString333()
	{
		return GetResourceManager().GetString(fl.cjs(-642509359), resourceCulture);
	}

	internal static string ResourceString334()
	{
		return GetResourceManager().GetString(fl.cjs(-642487791), resourceCulture);
	}

	internal static string ResourceString335()
	{
		return GetResourceManager().GetString(fl.cjs(-642487728), resourceCulture);
	}

	internal static string ResourceString336()
	{
		return GetResourceManager().GetString(fl.cjs(-642487660), resourceCulture);
	}

	internal static string ResourceString337()
	{
		return GetResourceManager().GetString(fl.cjs(-642487590), resourceCulture);
	}

	internal static string ResourceString338()
	{
		return GetResourceManager().GetString(fl.cjs(-642487526), resourceCulture);
	}

	internal static string ResourceString339()
	{
		return GetResourceManager().GetString(fl.cjs(-642487458), resourceCulture);
	}

	internal static string ResourceString340()
	{
		return GetResourceManager().GetString(fl.cjs(-642487449), resourceCulture);
	}

	internal static string ResourceString341()
	{
		return GetResourceManager().GetString(fl.cjs(-642487422), resourceCulture);
	}

	internal static string ResourceString342()
	{
		return GetResourceManager().GetString(fl.cjs(-642487335), resourceCulture);
	}

	internal static string ResourceString343()
	{
		return GetResourceManager().GetString(fl.cjs(-642487307), resourceCulture);
	}

	internal static string ResourceString344()
	{
		return GetResourceManager().GetString(fl.cjs(-642488302), resourceCulture);
	}

	internal static string ResourceString345()
	{
		return GetResourceManager().GetString(fl.cjs(-642488230), resourceCulture);
	}

	internal static string ResourceString346()
	{
		return GetResourceManager().GetString(fl.cjs(-642488221), resourceCulture);
	}

	internal static string ResourceString347()
	{
		return GetResourceManager().GetString(fl.cjs(-642488143), resourceCulture);
	}

	internal static string ResourceString348()
	{
		return GetResourceManager().GetString(fl.cjs(-642488153), resourceCulture);
	}

	internal static string ResourceString349()
	{
		return GetResourceManager().GetString(fl.cjs(-642488125), resourceCulture);
	}

	internal static string ResourceString350()
	{
		return GetResourceManager().GetString(fl.cjs(-642488036), resourceCulture);
	}

	internal static string ResourceString351()
	{
		return GetResourceManager().GetString(fl.cjs(-642488052), resourceCulture);
	}

	internal static string ResourceString352()
	{
		return GetResourceManager().GetString(fl.cjs(-642488015), resourceCulture);
	}

	internal static string ResourceString353()
	{
		return GetResourceManager().GetString(fl.cjs(-642488029), resourceCulture);
	}

	internal static string ResourceString354()
	{
		return GetResourceManager().GetString(fl.cjs(-642487982), resourceCulture);
	}

	internal static string ResourceString355()
	{
		return GetResourceManager().GetString(fl.cjs(-642487950), resourceCulture);
	}

	internal static string ResourceString356()
	{
		return GetResourceManager().GetString(fl.cjs(-642487919), resourceCulture);
	}

	internal static string ResourceString357()
	{
		return GetResourceManager().GetString(fl.cjs(-642487876), resourceCulture);
	}

	internal static string ResourceString358()
	{
		return GetResourceManager().GetString(fl.cjs(-642487890), resourceCulture);
	}

	internal static string ResourceString359()
	{
		return GetResourceManager().GetString(fl.cjs(-642487848), resourceCulture);
	}

	internal static string ResourceString360()
	{
		return GetResourceManager().GetString(fl.cjs(-642487870), resourceCulture);
	}

	internal static string ResourceString361()
	{
		return GetResourceManager().GetString(fl.cjs(-642487836), resourceCulture);
	}

	internal static string ResourceString362()
	{
		return GetResourceManager().GetString(fl.cjs(-642486767), resourceCulture);
	}

	internal static string ResourceString363()
	{
		return GetResourceManager().GetString(fl.cjs(-642486731), resourceCulture);
	}

	internal static string ResourceString364()
	{
		return GetResourceManager().GetString(fl.cjs(-642486748), resourceCulture);
	}

	internal static string ResourceString365()
	{
		return GetResourceManager().GetString(fl.cjs(-642486717), resourceCulture);
	}

	internal static string ResourceString366()
	{
		return GetResourceManager().GetString(fl.cjs(-642486670), resourceCulture);
	}

	internal static string ResourceString367()
	{
		return GetResourceManager().GetString(fl.cjs(-642486635), resourceCulture);
	}

	internal static string ResourceString368()
	{
		return GetResourceManager().GetString(fl.cjs(-642486604), resourceCulture);
	}

	internal static string ResourceString369()
	{
		return GetResourceManager().GetString(fl.cjs(-642486571), resourceCulture);
	}

	internal static string ResourceString370()
	{
		return GetResourceManager().GetString(fl.cjs(-642486536), resourceCulture);
	}

	internal static string ResourceString371()
	{
		return GetResourceManager().GetString(fl.cjs(-642486507), resourceCulture);
	}

	internal static string ResourceString372()
	{
		return GetResourceManager().GetString(fl.cjs(-642486526), resourceCulture);
	}

	internal static string ResourceString373()
	{
		return GetResourceManager().GetString(fl.cjs(-642486490), resourceCulture);
	}

	internal static string ResourceString374()
	{
		return GetResourceManager().GetString(fl.cjs(-642486451), resourceCulture);
	}

	internal static string ResourceString375()
	{
		return GetResourceManager().GetString(fl.cjs(-642486402), resourceCulture);
	}

	internal static string ResourceString376()
	{
		return GetResourceManager().GetString(fl.cjs(-642486420), resourceCulture);
	}

	internal static string ResourceString377()
	{
		return GetResourceManager().GetString(fl.cjs(-642486430), resourceCulture);
	}

	internal static string ResourceString378()
	{
		return GetResourceManager().GetString(fl.cjs(-642486389), resourceCulture);
	}

	internal static string ResourceString379()
	{
		return GetResourceManager().GetString(fl.cjs(-642486351), resourceCulture);
	}

	internal static string ResourceString380()
	{
		return GetResourceManager().GetString(fl.cjs(-642486308), resourceCulture);
	}

	internal static string ResourceString381()
	{
		return GetResourceManager().GetString(fl.cjs(-642486329), resourceCulture);
	}

	internal static string ResourceString382()
	{
		return GetResourceManager().GetString(fl.cjs(-642486299), resourceCulture);
	}

	internal static string ResourceString383()
	{
		return GetResourceManager().GetString(fl.cjs(-642487287), resourceCulture);
	}

	internal static string ResourceString384()
	{
		return GetResourceManager().GetString(fl.cjs(-642487247), resourceCulture);
	}

	internal static string ResourceString385()
	{
		return GetResourceManager().GetString(fl.cjs(-642487206), resourceCulture);
	}

	internal static string ResourceString386()
	{
		return GetResourceManager().GetString(fl.cjs(-642487224), resourceCulture);
	}

	internal static string ResourceString387()
	{
		return GetResourceManager().GetString(fl.cjs(-642487185), resourceCulture);
	}

	internal static string ResourceString388()
	{
		return GetResourceManager().GetString(fl.cjs(-642487151), resourceCulture);
	}

	internal static string ResourceString389()
	{
		return GetResourceManager().GetString(fl.cjs(-642487111), resourceCulture);
	}

	internal static string ResourceString390()
	{
		return GetResourceManager().GetString(fl.cjs(-642487132), resourceCulture);
	}

	internal static string ResourceString391()
	{
		return GetResourceManager().GetString(fl.cjs(-642487092), resourceCulture);
	}

	internal static string ResourceString392()
	{
		return GetResourceManager().GetString(fl.cjs(-642487059), resourceCulture);
	}

	internal static string ResourceString393()
	{
		return GetResourceManager().GetString(fl.cjs(-642487016), resourceCulture);
	}

	internal static string ResourceString394()
	{
		return GetResourceManager().GetString(fl.cjs(-642486980), resourceCulture);
	}

	internal static string ResourceString395()
	{
		return GetResourceManager().GetString(fl.cjs(-642487003), resourceCulture);
	}

	internal static string ResourceString396()
	{
		return GetResourceManager().GetString(fl.cjs(-642486958), resourceCulture);
	}

	internal static string ResourceString397()
	{
		return GetResourceManager().GetString(fl.cjs(-642486921), resourceCulture);
	}

	internal static string ResourceString398()
	{
		return GetResourceManager().GetString(fl.cjs(-642486887), resourceCulture);
	}

	internal static string ResourceString399()
	{
		return GetResourceManager().GetString(fl.cjs(-642486911), resourceCulture);
	}

	internal static string ResourceString400()
	{
		return GetResourceManager().GetString(fl.cjs(-642486871), resourceCulture);
	}

	internal static string ResourceString401()
	{
		return GetResourceManager().GetString(fl.cjs(-642486827), resourceCulture);
	}

	internal static string ResourceString402()
	{
		return GetResourceManager().GetString(fl.cjs(-642486846), resourceCulture);
	}

	internal static string ResourceString403()
	{
		return GetResourceManager().GetString(fl.cjs(-642486813), resourceCulture);
	}

	internal static string ResourceString404()
	{
		return GetResourceManager().GetString(fl.cjs(-642489847), resourceCulture);
	}

	internal static string ResourceString405()
	{
		return GetResourceManager().GetString(fl.cjs(-642489804), resourceCulture);
	}

	internal static string ResourceString406()
	{
		return GetResourceManager().GetString(fl.cjs(-642489822), resourceCulture);
	}

	internal static string ResourceString407()
	{
		return GetResourceManager().GetString(fl.cjs(-642489774), resourceCulture);
	}

	internal static string ResourceString408()
	{
		return GetResourceManager().GetString(fl.cjs(-642489748), resourceCulture);
	}

	internal static string ResourceString409()
	{
		return GetResourceManager().GetString(fl.cjs(-642489712), resourceCulture);
	}

	internal static string ResourceString410()
	{
		return GetResourceManager().GetString(fl.cjs(-642489728), resourceCulture);
	}

	internal static string ResourceString411()
	{
		return GetResourceManager().GetString(fl.cjs(-642489692), resourceCulture);
	}

	internal static string ResourceString412()
	{
		return GetResourceManager().GetString(fl.cjs(-642489652), resourceCulture);
	}

	internal static string ResourceString413()
	{
		return GetResourceManager().GetString(fl.cjs(-642489602), resourceCulture);
	}

	internal static string ResourceString414()
	{
		return GetResourceManager().GetString(fl.cjs(-642489631), resourceCulture);
	}

	internal static string ResourceString415()
	{
		return GetResourceManager().GetString(fl.cjs(-642489595), resourceCulture);
	}

	internal static string ResourceString416()
	{
		return GetResourceManager().GetString(fl.cjs(-642489550), resourceCulture);
	}

	internal static string ResourceString417()
	{
		return GetResourceManager().GetString(fl.cjs(-642489515), resourceCulture);
	}

	internal static string ResourceString418()
	{
		return GetResourceManager().GetString(fl.cjs(-642489475), resourceCulture);
	}

	internal static string ResourceString419()
	{
		return GetResourceManager().GetString(fl.cjs(-642489498), resourceCulture);
	}

	internal static string ResourceString420()
	{
		return GetResourceManager().GetString(fl.cjs(-642489464), resourceCulture);
	}

	internal static string ResourceString421()
	{
		return GetResourceManager().GetString(fl.cjs(-642489422), resourceCulture);
	}

	internal static string ResourceString422()
	{
		return GetResourceManager().GetString(fl.cjs(-642489379), resourceCulture);
	}

	internal static string ResourceString423()
	{
		return GetResourceManager().GetString(fl.cjs(-642489404), resourceCulture);
	}

	internal static string ResourceString424()
	{
		return GetResourceManager().GetString(fl.cjs(-642489351), resourceCulture);
	}

	internal static string ResourceString425()
	{
		return GetResourceManager().GetString(fl.cjs(-642489369), resourceCulture);
	}

	internal static string ResourceString426()
	{
		return GetResourceManager().GetString(fl.cjs(-642490362), resourceCulture);
	}

	internal static string ResourceString427()
	{
		return GetResourceManager().GetString(fl.cjs(-642490289), resourceCulture);
	}

	internal static string ResourceString428()
	{
		return GetResourceManager().GetString(fl.cjs(-642490220), resourceCulture);
	}

	internal static string ResourceString429()
	{
		return GetResourceManager().GetString(fl.cjs(-642490153), resourceCulture);
	}

	internal static string ResourceString430()
	{
		return GetResourceManager().GetString(fl.cjs(-642490122), resourceCulture);
	}

	internal static string ResourceString431()
	{
		return GetResourceManager().GetString(fl.cjs(-642490138), resourceCulture);
	}

	internal static string ResourceString432()
	{
		return GetResourceManager().GetString(fl.cjs(-642490088), resourceCulture);
	}

	internal static string ResourceString433()
	{
		return GetResourceManager().GetString(fl.cjs(-642490112), resourceCulture);
	}
}
