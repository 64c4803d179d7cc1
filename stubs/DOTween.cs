// Stand-in for DOTween, which no registry here serves: the scripts name its namespace and call nothing in it.
namespace DG.Tweening { }
