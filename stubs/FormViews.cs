// Stand-ins for the host's native MFC form views. The parts only keep pointers to them,
// so each is an empty native struct.

public struct CTestFormView11
{
}

public struct CTestFormView12
{
}

public struct CTestFormView21
{
}

public struct CTestFormView22
{
}

public struct CTestFormView2
{
}
