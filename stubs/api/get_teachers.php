<?php
// Stand-in for the institute's web service: every teacher.
require __DIR__ . '/lib/common.php';

reply(['success' => true, 'data' => query('SELECT TeacherID, FirstName AS FristName, LastName, Subject, Email, ContactNumber
    FROM teachers ORDER BY TeacherID')->fetchAll()]);
