using System;

// 1) OOP adjectives 디자인...   
// 2) class, struct 
// 3) 생성자

/*
   객체지향 초보자들은 객체를 가진 Class를 만들때,
   Field, Method 순서대로 만드는것을 추천함.
   
   왜냐하면 구현코드에서 
   private 영역은 이미 만들어진 Field와 Method를 바로 사용합니다.
   그리고 public 영역은 private의 것을 한번 더 감쌉니다.
     <-- namspace vs using
   
   * private {}
   * public {}
   
*/

namespace ObjectsWorld_01
{
    class TestClass
    {
        public int D1 = 10;
        /// <summary>
        /// D2 is static, so all TestClass objects share one value.
        /// </summary>
        public static int D2 = 20;

        public void F1() { }
        public static void F2() { }
    }

    class TestClass_A
    {
        int D1;
        int D2;

        public void F1()
        {
        }
    }

    class TestClass_B
    {
        public int D1;
        public int D2;

        public void F1() { }
        public virtual int F2() { return this.D1 + this.D2; }

        public TestClass_B() { }  // default 생성자
        public TestClass_B(int D1, int D2) { } // 매개변수 생성자

        ~TestClass_B()
        {
            Console.WriteLine(" *** desruct TestClass_B **** ");
        }
    }

    class TestClass_C : TestClass_B
    {
        /// <summary>
        /// This D1 hides the inherited TestClass_B.D1, so a TestClass_C holds two separate D1
        /// fields; the compiler warns unless it is marked new.
        /// </summary>
        public int D1 = 1;
        public int D3 = 1;

        public void F1()
        {
            var s1 = D1; // this.D1 
            // base.D1 reads the hidden TestClass_B field, which stays 0 here because the
            // parameterized constructors ignore their arguments.
            var s2 = base.D1;
        }

        public TestClass_C() { }  // default 생성자
        public TestClass_C(int D1, int D2) { } // 매개변수 생성자

        /// <summary>
        /// When a TestClass_C is collected, this finalizer runs first and then TestClass_B's, so
        /// both messages print.
        /// </summary>
        ~TestClass_C()
        {
            Console.WriteLine(" *** desruct TestClass_C **** ");
        }
    }
}
