<?php
// Stand-in for the institute's web service: a student's details, classes, payments and attendance (query string).
require __DIR__ . '/lib/common.php';

$studentID = $_GET['studentID'] ?? '';
$student = query('SELECT FirstName, LastName, DOB FROM students WHERE studentID = ?', [$studentID])->fetch();
if (!$student) {
    reply(['status' => 'error', 'message' => "Student $studentID not found."]);
}
reply([
    'status' => 'success',
    'student' => $student,
    'classes' => query('SELECT class_id AS ClassID, created_at AS RegisterDate FROM enrolments WHERE student_id = ? ORDER BY created_at', [$studentID])->fetchAll(),
    'payments' => query('SELECT ClassID, Year, Month, Payment, paymentDate FROM payments WHERE StudentID = ? ORDER BY paymentDate', [$studentID])->fetchAll(),
    'attendance' => query('SELECT ClassID, TimeIn FROM attendance WHERE StudentID = ? ORDER BY TimeIn', [$studentID])->fetchAll(),
]);
